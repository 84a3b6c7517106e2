/*
 * Carries the file to move and the rule to apply into GetTargetPath.
 */
using QuickMove.Common;

namespace QuickMove.CommonUnsafe
{
    public class ActionContent
    {
        public string FileToMove_InclPath;
        public FileRuleRow RuleToUse;
    }
}
