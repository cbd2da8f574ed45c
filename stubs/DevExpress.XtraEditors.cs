// Stand-in for the DevExpress.XtraEditors library, which no registry here serves.
// Utility.cs imports the namespace and uses nothing of it, so it is left empty.
namespace DevExpress.XtraEditors {
}
