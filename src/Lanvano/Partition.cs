namespace a {
    /// <summary>
    /// The partition classes each hold one static readonly field that is never initialized and
    /// reads as null.
    /// </summary>
    internal sealed class PartitionCollection {
        protected internal static readonly PartitionCollection dataInitialized;
    }

    internal sealed class PartitionEventArgs {
        protected internal static readonly PartitionEventArgs dataInitialized;
    }

    internal sealed class PartitionFactory {
        protected internal static readonly PartitionFactory dataInitialized;
    }
}
