namespace a
{
    /// <summary>
    /// Holder of the Resources strings that MethodStack.AssistantQueue reads.
    /// </summary>
    internal static class ao
    {
        /// <summary>
        /// The markup words of the VML-like drawing that AssistantQueue parses: the declarations
        /// it strips before XmlDocument.LoadXml (so no namespace manager is needed), the size
        /// attribute ("21600=21600=;", of which ';' is dropped), the layer-name attribute of the
        /// layer element, the path attribute of a shape ("M10;20;30;40;\t;…": a token with M
        /// starts a contour, a tab token closes it) and the move-to marker.
        /// </summary>
        internal static class Resources
        {
            internal const string XmlDeclaration = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            internal const string VmlNamespace = " xmlns=\"urn:schemas-microsoft-com:vml\"";
            internal const string VmlPrefixedNamespace = " xmlns:v=\"urn:schemas-microsoft-com:vml\"";
            internal const string VmlPrefix = "v:";
            internal const string OfficePrefix = "o:";
            internal const string CoordSizeAttribute = "coordsize";
            internal const string Semicolon = ";";
            internal const string TitleAttribute = "title";
            internal const string PathAttribute = "path";
            internal const string MoveTo = "M";
        }
    }
}
