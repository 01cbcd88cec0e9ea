/*
 * Describes a named node made of one LineLoader, two object arrays, a list of DatabaseLayout
 * shapes and three optional child lists of further nodes. BatchBuildPackage turns a node and,
 * recursively, all its children into a DeploymentEventArgs. The child lists are converted in the
 * order container, aac, aab, then the layouts, and the name is set last. The child lists must not
 * form a cycle, because conversion recurses without tracking visited nodes.
 */
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;

namespace a
{
	internal class BuilderStream
	{
		public TextFileQueue dataInitialized;

		public string zv;

		public LineLoader zw;

		public object[] zx;

		public object[] filterHeader;

		public List<DatabaseLayout> zy;

		public double zz;

		public double aaa;

		public List<BuilderStream> aab;

		public List<BuilderStream> aac;

		public List<BuilderStream> container;

		public double aad;

		public bool aae;

		public bool aaf;

		public bool aag;

		/// <summary>
		/// The child lists start as null rather than empty, so BatchBuildPackage leaves the
		/// matching output collections unset for a fresh node. The two arrays get lengths read from
		/// TemplateStack.
		/// </summary>
		public BuilderStream()
		{
			this.zv = "";
			this.zz = TemplateStack.acj(32064);
			this.aaa = TemplateStack.acj(32072);
			this.aad = TemplateStack.acj(32080);
			this.zw = new LineLoader();
			this.zx = new object[TemplateStack.BatchBuildPackage(32088)];
			this.filterHeader = new object[TemplateStack.BatchBuildPackage(32092)];
			this.zy = new List<DatabaseLayout>();
			this.aab = null;
			this.aac = null;
			this.container = null;
		}

		public DeploymentEventArgs BatchBuildPackage()
		{
			DeploymentEventArgs deploymentEventArgs = new DeploymentEventArgs();
			// filterHeader is exported only when aae is set; the same flag is copied to
			// AutoDuplicate below.
			if (!this.aae)
			{
				deploymentEventArgs.filterHeader = null;
			}
			else
			{
				deploymentEventArgs.filterHeader = this.filterHeader;
			}
			// Arrays are reference types, so the result shares zx with this node, and later edits
			// to either show in both.
			deploymentEventArgs.Attributes = this.zx;
			if (this.container != null)
			{
				// A fresh collection is made for each non-null list and filled with each child's
				// own recursive conversion, keeping the list order.
				deploymentEventArgs.container = AddinScope.BatchBuildPackage();
				List<BuilderStream>.Enumerator enumerator = NetworkInvoker.BatchBuildPackage(this.container);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref enumerator))
					{
						BuilderStream builderStream = AddinTable.BatchBuildPackage(ref enumerator);
						ImageContext.BatchBuildPackage(deploymentEventArgs.container, builderStream.BatchBuildPackage());
					}
				}
				finally
				{
					// Disposed in finally so the enumerator is released even when a child's
					// conversion throws.
					enumerator.Dispose();
				}
			}
			if (this.aac != null)
			{
				deploymentEventArgs.Children = AddinScope.BatchBuildPackage();
				List<BuilderStream>.Enumerator enumerator = NetworkInvoker.BatchBuildPackage(this.aac);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref enumerator))
					{
						BuilderStream builderStream = AddinTable.BatchBuildPackage(ref enumerator);
						ImageContext.BatchBuildPackage(deploymentEventArgs.Children, builderStream.BatchBuildPackage());
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			if (this.aab != null)
			{
				deploymentEventArgs.Parts = AddinScope.BatchBuildPackage();
				List<BuilderStream>.Enumerator enumerator = NetworkInvoker.BatchBuildPackage(this.aab);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref enumerator))
					{
						BuilderStream builderStream = AddinTable.BatchBuildPackage(ref enumerator);
						ImageContext.BatchBuildPackage(deploymentEventArgs.Parts, builderStream.BatchBuildPackage());
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			deploymentEventArgs.NoSave = this.aaf;
			deploymentEventArgs.AutoDuplicate = this.aae;
			List<DatabaseLayout>.Enumerator layoutEnumerator = DomainManager.BatchBuildPackage(this.zy);
			try
			{
				while (PaneResolver.BatchBuildPackage(ref layoutEnumerator))
				{
					DatabaseLayout databaseLayout = AssemblyService.BatchBuildPackage(ref layoutEnumerator);
					// Each layout is converted through DatabaseLayout.BatchBuildPackage and
					// appended to Contours. This step runs for every node, and with an empty zy
					// nothing is added.
					DirectoryFactory.BatchBuildPackage(deploymentEventArgs.Contours, databaseLayout.BatchBuildPackage());
				}
			}
			finally
			{
				layoutEnumerator.Dispose();
			}
			deploymentEventArgs.Name = this.zv;
			return deploymentEventArgs;
		}
	}
}
