namespace a
{
    /// <summary>
    /// Plain data holder. Its strings default to empty and its two ints default to -1, and dt
    /// cannot change after construction.
    /// </summary>
    internal class NetworkDesigner
    {
        internal string dataInitialized;

        internal string filterHeader;

        internal string container;

        internal int dr;

        internal object ds;

        internal readonly int dt;

        internal NetworkDesigner(string first = "", string second = "", string third = "", int number = -1, object tag = null, int index = -1)
        {
            dataInitialized = first;
            filterHeader = second;
            container = third;
            dr = number;
            ds = tag;
            dt = index;
        }
    }
}
