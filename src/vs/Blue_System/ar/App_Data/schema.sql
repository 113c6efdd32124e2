create extension if not exists pgcrypto;
create table users (id serial primary key, user_name text unique, password text, comp_id int);
create table permissions (user_id int, page_id int, page_view bool, page_add bool, primary key (user_id, page_id));
create table items (id serial primary key, name text, comp_id int);
create table units (id serial primary key, name text);
create table unit_item (item_id int, unit_id int, u_val float, barcode text, buy_price float, sale_price float, primary key (item_id, unit_id));
create table currencies (name text primary key, rate float);
create table sys_conf (id text primary key, value text);
create table item_balance (id serial primary key, item_id int, br_id int, item_qty float, item_date date);
create table bill_items (tr_type int, tr_id int, item_id int, unit_id int, price float, primary key (tr_type, tr_id, item_id, unit_id));

insert into users (user_name, password, comp_id) values ('admin', crypt('admin', gen_salt('bf')), 1);
insert into permissions select 1, p, true, true from generate_series(1, 15) p;
