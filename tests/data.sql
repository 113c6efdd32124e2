-- rows of the tests (ids from 900); page ids as in DEH.clsMain.enPages: account_list 3, Bills 6, other_conf 11
insert into users values (900, 'viewer', crypt('viewer', gen_salt('bf')), 1) on conflict do nothing;
insert into permissions values (900, 3, true, false), (900, 11, true, false), (900, 6, true, true) on conflict do nothing;
insert into items values (900, 'سكر', 1), (901, 'ملح', 2) on conflict do nothing;
insert into units values (900, 'كيس'), (901, 'كرتونة') on conflict do nothing;
insert into unit_item values (900, 901, 10, 'B10', 18, 25), (900, 900, 1, 'B1', 2, 3) on conflict do nothing;
insert into currencies values ('USD', 4) on conflict do nothing;
insert into sys_conf values ('18', '1'), ('def_tax', '15') on conflict (id) do update set value = excluded.value;
insert into item_balance values (900, 900, 1, 0, '2027-01-01'), (901, 900, 1, 30, '2027-03-01'), (902, 900, 1, 20, '2027-06-01'), (903, 900, 2, 50, null) on conflict do nothing;
insert into bill_items values (1, 77, 900, 901, 16) on conflict do nothing;
