/*
 * Acts as one static hub that the rest of the program calls to announce app happenings, and each
 * announcement is passed on as an event to whatever forms or services have subscribed. Every
 * Notify method raises its event with a null-conditional invoke, so a call with no subscribers
 * does nothing and throws nothing. Some announcements lead to a second one. A file move also
 * raises MessageLogged with a readable line. Adding, editing or deleting a rule also sends a
 * time-stamped row to ApplicationLogAdded. In each of these cases the specific event is raised
 * first, before the follow-up message.
 */
using FenriVoKey;
using System;
using System.Windows.Forms;

#pragma warning disable 67


namespace QuickMove.Common
{

    public static partial class AppAction
    {

        #region EVENTS

        /// <summary>
        /// The handler receives the message text and whether to show it even when the window is not
        /// minimised.
        /// </summary>
        public static event NotifyHandler PopUpRequested;
        public static event EventMessageHandler MessageLogged;
        public static event FileMoveLogHandler FileMoved;
        public static event MinimiseOptionsHandler MinimiseSettingsChanged;
        public static event ApplicationLogHandler ApplicationLogAdded;
        public static event RuleChangedHandler RuleEdited;
        public static event RuleDeletedHandler RuleDeleted;
        public static event RuleAddedHandler RuleAdded;
        public static event MethodInvoker UpdateRequested;
        public static event MessageHandler StatusChanged;

        #endregion



        #region INVOKES

        /// <summary>
        /// ShowEvenIfNOTMinimised defaults to false, so a plain call asks for a pop-up only in the
        /// minimised state.
        /// </summary>
        public static void NotifyPopUp(string PopUpMessage, bool ShowEvenIfNOTMinimised = false)
        {
            PopUpRequested?.Invoke(PopUpMessage, ShowEvenIfNOTMinimised);
        }

        public static void NotifyMessageLogged(string PopUpMessage)
        {
            MessageLogged?.Invoke(PopUpMessage);
        }


        public static void NotifyFileMoved(FileMoveRow Log)
        {
            FileMoved?.Invoke(Log);

            // A row whose TargetPath equals the "<run file>" marker records a rule that runs a
            // file, not a move, so it gets its own wording.
            if (Log.TargetPath == FileRuleRow.AlwaysRunThisFileName_String) {
                AppAction.NotifyMessageLogged(Log.Filename + " will be run shortly" + Environment.NewLine + Environment.NewLine);
            } else {
                AppAction.NotifyMessageLogged(Log.Filename + " moved from: " + Log.TargetPath + Environment.NewLine + "Please allow some time for this log window to refresh" + Environment.NewLine);
            }

        }


        /// <summary>
        /// With time stamp, just for the main form, but not the balloon message
        /// </summary>
        public static void NotifyApplicationLog(string Log)
        {
            // The time stamp is taken here, at the moment of the call, so subscribers receive a
            // finished row and do not stamp it themselves.
            ApplicationLogRow Row = new ApplicationLogRow();
            Row.LogDateTime = DateTime.Now;
            Row.Detail = Log;
             ApplicationLogAdded?.Invoke(Row);
        }

        public static void NotifyStatusChanged(string LogString)
        {
            StatusChanged?.Invoke(LogString);
        }

      

        public static void NotifyManualUpdate(bool ManualUpdateRequested)
        {
             UpdateCheckRequested?.Invoke(ManualUpdateRequested);
        }

        public static void NotifyMinimiseSettingsChanged(bool MinimiseToTray, bool MinimiseOnClose, bool MinimiseOnRun)
        {
            MinimiseSettingsChanged?.Invoke(MinimiseToTray, MinimiseOnClose, MinimiseOnRun);
        }
        
        public static void NotifyRuleEdited(FileRuleRow OldRule, FileRuleRow NewRule)
        {
            RuleEdited?.Invoke( OldRule,  NewRule);
            // RuleEdited subscribers run before this log line is raised, and both rules are
            // rendered with RowAsStringForEditLog, old rule first.
            NotifyApplicationLog("Rule edited" + OldRule.RowAsStringForEditLog() + " TO " + NewRule.RowAsStringForEditLog());
        }

        public static void NotifyRuleDeleted(FileRuleRow DelRule)
        {
            RuleDeleted?.Invoke(DelRule);
            NotifyApplicationLog("Rule: " + DelRule.RuleName + " deleted.");
        }

        public static void NotifyRuleAdded(FileRuleRow NewRule)
        {
            RuleAdded?.Invoke(NewRule);
            NotifyApplicationLog("Rule: " + NewRule.RuleName + " added.");
        }

        public static void NotifyUpdateRequested()
        {
            UpdateRequested?.Invoke();
        }

        /// <summary>
        /// Only forwards to NotifyUpdateRequested; both raise the same UpdateRequested event.
        /// </summary>
        public static void RequestUpdate()
        {
            NotifyUpdateRequested();
        }

        #endregion

    }

}
