namespace a {
    /// <summary>
    /// dataInitialized is never assigned here, so it stays null. Like the other sealed classes in
    /// this file, the type only holds that one null static field.
    /// </summary>
    internal sealed class DeploymentService {
        protected internal static readonly DeploymentService dataInitialized;
    }

    internal sealed class DeploymentStack {
        protected internal static readonly DeploymentStack dataInitialized;
    }

    internal sealed class DeploymentStream {
        protected internal static readonly DeploymentStream dataInitialized;
    }
}
