namespace a
{
    /// <summary>
    /// Plain holder for two strings, both empty by default.
    /// </summary>
    internal class FunctionToken
    {
        internal string dataInitialized;

        internal string filterHeader;

        internal FunctionToken(string first = "", string second = "")
        {
            dataInitialized = first;
            filterHeader = second;
        }
    }
}
