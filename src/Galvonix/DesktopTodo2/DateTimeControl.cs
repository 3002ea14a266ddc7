/*
 * Popup editor that exposes the Date and Time of an inner date-time editor and records whether the
 * user confirmed. Ok and Cancel set IsAccepted, then close or cancel the popup through the owning
 * PopupContainerControl, so the control must be hosted in one.
 */
using System;
using DevExpress.XtraEditors;
using Galvonix.DesktopTodo2.Util;

namespace Galvonix.DesktopTodo2
{
  public partial class DateTimeControl : XtraUserControl
  {
    public DateTime Date
    {
      get { return kDateTime.Date; }
      set { kDateTime.Date = value; }
    }

    public DateTime Time
    {
      get
      {
        return kDateTime.Time;
      }
      set
      {
        kDateTime.Time = value;
      }
    }

    /// <summary>
    /// True when the popup was closed with OK, false when cancelled.
    /// </summary>
    public bool IsAccepted { get; private set; }

    public DateTimeControl()
    {
      InitializeComponent();
      // Replaces the designer's initial values with the Unix epoch for both parts.
      kDateTime.Date = kDateTime.Time = UnixDateTimeHelper.UnixEpoch;
    }

    private void Ok_Click(object sender, EventArgs e)
    {
      IsAccepted = true;
      (Parent as PopupContainerControl).OwnerEdit.ClosePopup();
    }

    private void Cancel_Click(object sender, EventArgs e)
    {
      IsAccepted = false;
      (Parent as PopupContainerControl).OwnerEdit.CancelPopup();
    }
  }
}
