namespace a
{
    /// <summary>
    /// A read-only three-value request body, serialised by JavaScriptSerializer as {"p":…,"l":…,"g":…}.
    /// It is GroupProvider without its fourth value: ActivityToken posts password, login and
    /// machine id with it.
    /// </summary>
    internal sealed class NodeScope<A, T1, T2>
    {
        private readonly A first;
        private readonly T1 second;
        private readonly T2 third;

        public NodeScope(A app, T1 Line, T2 Point)
        {
            this.first = app;
            this.second = Line;
            this.third = Point;
        }

        public A p
        {
            get
            {
                return this.first;
            }
        }

        public T1 l
        {
            get
            {
                return this.second;
            }
        }

        public T2 g
        {
            get
            {
                return this.third;
            }
        }
    }
}
