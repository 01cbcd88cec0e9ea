namespace a
{
    /// <summary>
    /// A read-only two-value request body, serialised by JavaScriptSerializer as {"g":…,"d":…}.
    /// It is shaped like the last two values of GroupProvider: PackageSerializer posts the machine
    /// id and the searched number with it.
    /// </summary>
    internal sealed class DomainLayout<T1, T2>
    {
        private readonly T1 first;
        private readonly T2 second;

        public DomainLayout(T1 Point, T2 point)
        {
            this.first = Point;
            this.second = point;
        }

        public T1 g
        {
            get
            {
                return this.first;
            }
        }

        public T2 d
        {
            get
            {
                return this.second;
            }
        }
    }
}
