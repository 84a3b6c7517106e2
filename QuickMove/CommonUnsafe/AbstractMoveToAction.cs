/*
 * Base type for an action that works out a target folder for a file from an ActionContent, with
 * enabled and test-mode flags and a message buffer for subclasses.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using QuickMove.Messaging;

namespace QuickMove.CommonUnsafe
{
    public enum MoveToActionType
    {
        MoveToFolderBasedOnFilename,
        NoActionType
    }

    [XmlInclude(typeof(MoveToAction_MoveToFolderBasedOnFilename))]
    public abstract class MoveToAction
    {
        public abstract string GetTargetPath(ActionContent Content);
        public bool Enabled = true;
        protected bool InTestMode;

        public abstract MoveToActionType ActionType { get; set; }
        public abstract string Name { get; set; }
        public abstract string Description { get; set; }

        protected System.Text.StringBuilder ActionMessageQueue = new System.Text.StringBuilder();

        /// <summary>
        /// MemberwiseClone copies fields one level deep, so the copy shares the original's
        /// ActionMessageQueue builder.
        /// </summary>
        public virtual MoveToAction ShallowCopy()
        {
            return (MoveToAction)this.MemberwiseClone();
        }

        public static MoveToActionType GetActionTypeFromActionTypeName(string ActionTypeName)
        {
            // Enum.Parse is case-sensitive here; a null, empty or unknown name throws and is
            // mapped to NoActionType.
            try
            {
                return (MoveToActionType)Enum.Parse(typeof(MoveToActionType), ActionTypeName);
            }
            catch
            {
                return MoveToActionType.NoActionType;
            };

        }

    }
}
