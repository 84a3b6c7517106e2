/// <summary>
/// A mutable value holding two integers, Start and End.
/// </summary>
internal struct IntPair
{
    public int Start;
    public int End;
}
