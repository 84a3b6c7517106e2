/// <summary>
/// Binary tree node holding two children, an initially unset mark flag and a priority.
/// </summary>
internal sealed class TreeNode
{
    internal bool IsMarked = false;
    internal ushort Priority;
    internal TreeNode Left;
    internal TreeNode Right;
}
