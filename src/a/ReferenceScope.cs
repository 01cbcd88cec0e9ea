namespace a
{
    /// <summary>
    /// A value that names its own kind of coordinate system (BookmarkList answers with its
    /// projection type).
    /// </summary>
    internal interface ReferenceScope
    {
        string BatchBuildPackage();
    }
}
