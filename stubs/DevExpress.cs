// Stand-in for DevExpress, which no registry serves: the namespaces that add_bill and addoffer
// import, nothing more (they call none of its members).
namespace DevExpress.Web { }
namespace DevExpress.Data.Filtering.Helpers { }
namespace DevExpress.Data.Linq.Helpers { }
