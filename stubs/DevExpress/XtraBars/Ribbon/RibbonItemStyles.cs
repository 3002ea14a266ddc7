// Stand-in for DevExpress.XtraBars.Ribbon.RibbonItemStyles and RibbonControlStyle (DevExpress WinForms, not
// served): visual choices.
namespace DevExpress.XtraBars.Ribbon {
    public enum RibbonItemStyles { Default, Large, SmallWithText }

    public enum RibbonControlStyle { Default, Office2010 }
}
