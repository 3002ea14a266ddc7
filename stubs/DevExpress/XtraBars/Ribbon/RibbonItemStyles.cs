// Stand-in for DevExpress.XtraBars.Ribbon.RibbonItemStyles and RibbonControlStyle (DevExpress WinForms, not
// served): visual choices.
namespace DevExpress.XtraBars.Ribbon {
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
}
