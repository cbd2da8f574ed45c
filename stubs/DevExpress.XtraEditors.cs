// Empty stand-in for DevExpress.XtraEditors.
namespace DevExpress.XtraEditors {
}
