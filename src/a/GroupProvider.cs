/*
 * Holds four values of independent types as one read-only object that compares and hashes by
 * content, so it can act as a dictionary key or set member. The constructor fills the four private
 * fields once, and the properties p, l, g and d return them in that order. ToString, Equals and
 * GetHashCode all read the same four fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace a
{
    /// <summary>
    /// Sealed, so Equals only has to match this exact closed generic type and no subclass can add
    /// state that the comparison would miss.
    /// </summary>
    internal sealed class GroupProvider<A,T1,T2,T3>
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly A first;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly T1 second;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly T2 third;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly T3 fourth;

        [System.Diagnostics.DebuggerHidden]
        public GroupProvider(A app, T1 Line, T2 Point, T3 point)
        {
            // Stores the arguments in order, so app surfaces as p, Line as l, Point as g and point
            // as d, whatever the parameter names suggest.
            this.first=app;
            this.second=Line;
            this.third=Point;
            this.fourth=point;
        }
        public A p
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return this.first;
            }
        }
        public T1 l
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return this.second;
            }
        }
        public T2 g
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return this.third;
            }
        }
        public T3 d
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                return this.fourth;
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            // Produces the form {p = …, l = …, g = …, d = …}; a null field adds nothing after its
            // "= ".
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append("p");
            builder.Append(" = ");
            builder.Append(this.first);
            builder.Append(", ");
            builder.Append("l");
            builder.Append(" = ");
            builder.Append(this.second);
            builder.Append(", ");
            builder.Append("g");
            builder.Append(" = ");
            builder.Append(this.third);
            builder.Append(", ");
            builder.Append("d");
            builder.Append(" = ");
            builder.Append(this.fourth);
            builder.Append("}");
            return builder.ToString();
        }
        /// <summary>
        /// Equal only to another instance of exactly this generic type whose four fields match
        /// under each type's default comparer. Null, other types and other type arguments give
        /// false, and two null fields count as equal.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public override bool Equals(object value)
        {
            GroupProvider<A , T1 , T2 , T3> vl;
            vl = value as GroupProvider<A , T1 , T2 , T3>;
            if (vl != null)
            {
                if (System.Collections.Generic.EqualityComparer<A>.Default.Equals(this.first, vl.first))
                {
                    if (System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this.second, vl.second))
                    {
                        if (System.Collections.Generic.EqualityComparer<T2>.Default.Equals(this.third, vl.third))
                        {
                            if (System.Collections.Generic.EqualityComparer<T3>.Default.Equals(this.fourth, vl.fourth))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Seeds from a TemplateStack value, then for each field multiplies by -1521134295 and adds
        /// the field's default-comparer hash, which is 0 for null. The arithmetic wraps on overflow
        /// in the default unchecked context. Equal groups hash alike because Equals uses the same
        /// comparers.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public override int GetHashCode()
        {
            int num;
            num = TemplateStack.BatchBuildPackage(32600);
            num = ((-1521134295 * num) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this.first));
            num = ((-1521134295 * num) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this.second));
            num = ((-1521134295 * num) + System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(this.third));
            num = ((-1521134295 * num) + System.Collections.Generic.EqualityComparer<T3>.Default.GetHashCode(this.fourth));
            return num;
        }
    }
}
