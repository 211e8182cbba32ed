namespace Core.Enums
{
    /// <summary>
    /// Which BlobCache store an AkavacheCache uses.
    /// </summary>
    public enum BlobCacheType
    {
        LocalMachine = 0,
        Secure = 1,
        UserAccount = 2
    }
}
