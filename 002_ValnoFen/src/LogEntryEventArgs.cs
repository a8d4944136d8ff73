/*
 * Carries one log message and the tray balloon icon for BaseForm.AddLogEntry; ToolTipIcon.None
 * means log only, and the exception constructor uses the Error icon so that failures also show a
 * balloon.
 */
using System;
using System.Windows.Forms;

namespace ValnoFen
{
    [Serializable]
    public class LogEntryEventArgs : EventArgs
    {
        public readonly string message;
        public readonly ToolTipIcon tipIcon;

        public LogEntryEventArgs(string message)
        {
            this.message = message;
            tipIcon = ToolTipIcon.None;
        }

        public LogEntryEventArgs(string message, ToolTipIcon toolTipIcon)
        {
            this.message = message;
            this.tipIcon = toolTipIcon;
        }

        public LogEntryEventArgs(Exception e)
        {
            this.message = e.Message;
            this.tipIcon = ToolTipIcon.Error;
        }
    }
}
