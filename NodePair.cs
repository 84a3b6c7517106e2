/// <summary>
/// Groups two TreeNode references, First and Second, in one object.
/// </summary>
internal sealed class NodePair
{
    internal TreeNode First;
    internal TreeNode Second;
}
