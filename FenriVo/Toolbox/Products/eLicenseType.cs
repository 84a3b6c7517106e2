namespace FenriVo.Toolbox.Products
{
    /// <summary>
    /// The kind of licence a product runs under, passed on when the licence changes.
    /// </summary>
    public enum eLicenseType { Free = 0, Trial = 1, Pro = 2 }
}
