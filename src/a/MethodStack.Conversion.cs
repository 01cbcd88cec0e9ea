/*
 * Part of a form that moves shot and template point data from a source set-up to a destination
 * set-up and writes it out in a chosen format. SelectResource and BatchBuildDomain run settings
 * dialogs and fill the shared fields: qv, qx and qy for the destination, and qu, qw and qz for the
 * source. The two DetachTemplate overloads then read those fields to remap every point. The list
 * overload remaps items that are already in memory before handing them to a writer. The string
 * overload first reads from path d, remaps, then writes to path g. Both overloads report through a
 * BackgroundWorker field when they finish.
 */
namespace a;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;

internal partial class MethodStack : Form
{

	/// <summary>
	/// Remaps every item in d from the source fields (qu, qw) to the destination chosen by the kind
	/// of g, then writes d with the writer for that kind. Any exception ends the method silently,
	/// with no report to tz.
	/// </summary>
	private void DetachTemplate(List<BuilderStream> d, string g)
	{
		try
		{
			// These four kind strings are compared against designType to choose the destination
			// scope, the writer and the later dispatch.
			string singleShotIn = ServerFactory.BatchBuildPackage(31315);
			string allShots = ServerFactory.BatchBuildPackage(31324);
			string templateViewsForStream = ServerFactory.BatchBuildPackage(19352);
			string singleTemplate = ServerFactory.BatchBuildPackage(31333);
			// The flag starts from a constant, and is then reset from another constant depending
			// on whether qy is null or any of its five members differs from its expected constant.
			// Only the flag's value is passed on to the per-item transform.
			int flag = (TemplateStack.BatchBuildPackage(22028) != 0) ? 1 : 0;
			if (qy == null)
			{
				flag = (TemplateStack.BatchBuildPackage(22032) != 0) ? 1 : 0;
			}
			else if (qy.h != TemplateStack.acj(22036) || qy.i != TemplateStack.acj(22044) || qy.container != TemplateStack.acj(22052) || qy.variableLength != TemplateStack.acj(22060) || qy.optionsHeader != TemplateStack.acj(22068))
			{
				flag = (TemplateStack.BatchBuildPackage(22076) != 0) ? 1 : 0;
			}
			// designType is a kind key derived from g through three chained calls; every branch
			// below is chosen by comparing it with the four kind strings.
			string designType = BookmarkAttribute.BatchBuildPackage(PaneList.BatchBuildPackage(EditorInfo.BatchBuildPackage(g)));
			// Placeholder designers, built with empty strings and a null argument. The first one
			// is replaced by qu at once. The second one stays a placeholder unless a branch below
			// assigns qv.
			NetworkDesigner networkDesigner = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(22080), null, TemplateStack.BatchBuildPackage(22084));
			NetworkDesigner networkDesigner2 = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(22088), null, TemplateStack.BatchBuildPackage(22092));
			DockingPaneScope dockingPaneScope = default(DockingPaneScope);
			DockingPaneScope dockingPaneScope2 = default(DockingPaneScope);
			// The source side always comes from the fields set by BatchBuildDomain, whatever the
			// kind of g.
			networkDesigner = qu;
			dockingPaneScope = qw;
			// For the two shot kinds, the destination scope is built from a constant id, while
			// networkDesigner2 stays the placeholder. For the template-views kind, qv/qx are used
			// only when qv and its ds exist. For the single-template kind, qv/qx are used
			// unconditionally.
			if (ViewInfo.BatchBuildPackage(designType, singleShotIn) || ViewInfo.BatchBuildPackage(designType, allShots))
			{
				dockingPaneScope2 = ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(22096));
			}
			else if (ViewInfo.BatchBuildPackage(designType, templateViewsForStream))
			{
				// The qv.ds check guards the template-views case. If the destination was never
				// picked, or has no ds, this falls back to a scope built from a constant id.
				if (qv != null && qv.ds != null)
				{
					networkDesigner2 = qv;
					dockingPaneScope2 = qx;
				}
				else
				{
					dockingPaneScope2 = ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(22100));
				}
			}
			else if (ViewInfo.BatchBuildPackage(designType, singleTemplate))
			{
				networkDesigner2 = qv;
				dockingPaneScope2 = qx;
			}
			// Returns before any remapping, writing or worker report when neither scope has
			// dataInitialized.
			if (dockingPaneScope2.dataInitialized == null && dockingPaneScope.dataInitialized == null)
			{
				return;
			}
			// When both designers have ds, each top-level item is remapped, and so is each child
			// in its container, aac and aab lists. Children of those children are not visited.
			if (networkDesigner.ds != null && networkDesigner2.ds != null)
			{
				// The enumerator is taken and advanced through helper calls, and disposed in
				// finally so it is released even if a transform throws.
				List<BuilderStream>.Enumerator enumerator2 = NetworkInvoker.BatchBuildPackage(d);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref enumerator2))
					{
						BuilderStream current2 = AddinTable.BatchBuildPackage(ref enumerator2);
						BatchBuildPackage(current2, flag != 0, networkDesigner, networkDesigner2, dockingPaneScope, dockingPaneScope2);
						// Each child list is checked for null separately, so an item may carry any
						// mix of the three lists.
						if (current2.container != null)
						{
							List<BuilderStream>.Enumerator enumerator3 = NetworkInvoker.BatchBuildPackage(current2.container);
							try
							{
								while (MemoryDesigner.BatchBuildPackage(ref enumerator3))
								{
									BuilderStream current3 = AddinTable.BatchBuildPackage(ref enumerator3);
									BatchBuildPackage(current3, flag != 0, networkDesigner, networkDesigner2, dockingPaneScope, dockingPaneScope2);
								}
							}
							finally
							{
								enumerator3.Dispose();
							}
						}
						if (current2.aac != null)
						{
							List<BuilderStream>.Enumerator enumerator4 = NetworkInvoker.BatchBuildPackage(current2.aac);
							try
							{
								while (MemoryDesigner.BatchBuildPackage(ref enumerator4))
								{
									BuilderStream current4 = AddinTable.BatchBuildPackage(ref enumerator4);
									BatchBuildPackage(current4, flag != 0, networkDesigner, networkDesigner2, dockingPaneScope, dockingPaneScope2);
								}
							}
							finally
							{
								enumerator4.Dispose();
							}
						}
						if (current2.aab != null)
						{
							List<BuilderStream>.Enumerator enumerator5 = NetworkInvoker.BatchBuildPackage(current2.aab);
							try
							{
								while (MemoryDesigner.BatchBuildPackage(ref enumerator5))
								{
									BuilderStream current5 = AddinTable.BatchBuildPackage(ref enumerator5);
									BatchBuildPackage(current5, flag != 0, networkDesigner, networkDesigner2, dockingPaneScope, dockingPaneScope2);
								}
							}
							finally
							{
								enumerator5.Dispose();
							}
						}
					}
				}
				finally
				{
					enumerator2.Dispose();
				}
			}
			else if (networkDesigner2.ds == null && networkDesigner.ds != null)
			{
				List<BuilderStream>.Enumerator enumerator6 = NetworkInvoker.BatchBuildPackage(d);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref enumerator6))
					{
						BuilderStream current6 = AddinTable.BatchBuildPackage(ref enumerator6);
						// zy holds layouts; each layout's dataInitialized is an indexable list of
						// LineLoader points, and the loop replaces its elements by index.
						List<DatabaseLayout>.Enumerator enumerator7 = DomainManager.BatchBuildPackage(current6.zy);
						try
						{
							while (PaneResolver.BatchBuildPackage(ref enumerator7))
							{
								DatabaseLayout current7 = AssemblyService.BatchBuildPackage(ref enumerator7);
								// The start, limit and step come from helper calls; the limit is
								// re-read from the list on every pass.
								for (int i = TemplateStack.BatchBuildPackage(22104); i < PathDesigner.BatchBuildPackage(current7.dataInitialized); i += TemplateStack.BatchBuildPackage(22140))
								{
									LineLoader lineLoader = DiskHelper.BatchBuildPackage(current7.dataInitialized, i);
									// The point's three coordinates are passed by ref together
									// with the source designer and both scopes. The result is
									// wrapped in a new LineLoader, which then gets the old point's
									// zq copied across.
									LineLoader lineLoader2 = new LineLoader(OptionsList.adm(CommandEventArgs.BatchBuildPackage(ref lineLoader.dataInitialized), CommandEventArgs.BatchBuildPackage(ref lineLoader.filterHeader), CommandEventArgs.BatchBuildPackage(ref lineLoader.container), networkDesigner, dockingPaneScope, dockingPaneScope2));
									lineLoader2.zq = lineLoader.zq;
									// Both coordinates are scaled by a ratio of two constants,
									// multiplying before dividing. For example, a value of 30 with
									// factors 4 and 3 gives 120, then 40.
									lineLoader2.dataInitialized = lineLoader2.dataInitialized * TemplateStack.acj(22108) / TemplateStack.acj(22116);
									lineLoader2.filterHeader = lineLoader2.filterHeader * TemplateStack.acj(22124) / TemplateStack.acj(22132);
									DockingPaneService.BatchBuildPackage(current7.dataInitialized, i, lineLoader2);
								}
							}
						}
						finally
						{
							enumerator7.Dispose();
						}
					}
				}
				finally
				{
					enumerator6.Dispose();
				}
			}
			// These checks are independent ifs rather than else-ifs, so the writer follows
			// designType alone. The allShots and singleShotIn writers also receive a fresh
			// template list from FunctionService.
			if (ViewInfo.BatchBuildPackage(designType, singleTemplate))
			{
				aeh(d, g);
			}
			if (ViewInfo.BatchBuildPackage(designType, allShots))
			{
				this.DetachTemplate(d, FunctionService.BatchBuildPackage(), g);
			}
			if (ViewInfo.BatchBuildPackage(designType, singleShotIn))
			{
				this.BatchBuildPackage(d, FunctionService.BatchBuildPackage(), g);
			}
			if (ViewInfo.BatchBuildPackage(designType, templateViewsForStream))
			{
				aeg(d, g);
			}
			// The finishing report hands tz, an int constant and an object array holding g to
			// XmlFileAttribute. It is reached only when nothing above threw and the early return
			// did not fire.
			BackgroundWorker backgroundWorker = tz;
			int failingWorkers = TemplateStack.BatchBuildPackage(22144);
			object[] array = new object[TemplateStack.BatchBuildPackage(22148)];
			array[TemplateStack.BatchBuildPackage(22152)] = g;
			XmlFileAttribute.BatchBuildPackage(backgroundWorker, failingWorkers, array);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Reads the data at path d, remaps it from the kind of d to the kind of g, and writes it to g.
	/// Any exception is swallowed, and in that case no report is sent to sx.
	/// </summary>
	private void DetachTemplate(string d, string g)
	{
		try
		{
			string singleShotIn = ServerFactory.BatchBuildPackage(31315);
			string allShots = ServerFactory.BatchBuildPackage(31324);
			string templateViewsForStream = ServerFactory.BatchBuildPackage(19352);
			string singleTemplate = ServerFactory.BatchBuildPackage(31333);
			int flag = (TemplateStack.BatchBuildPackage(22156) != 0) ? 1 : 0;
			if (qy == null)
			{
				flag = (TemplateStack.BatchBuildPackage(22160) != 0) ? 1 : 0;
			}
			else if (qy.h != TemplateStack.acj(22164) || qy.i != TemplateStack.acj(22172) || qy.container != TemplateStack.acj(22180) || qy.variableLength != TemplateStack.acj(22188) || qy.optionsHeader != TemplateStack.acj(22196))
			{
				flag = (TemplateStack.BatchBuildPackage(22204) != 0) ? 1 : 0;
			}
			// Empty shot and template lists are the defaults. They are what gets remapped and
			// written when neither reader below matches the kind of d.
			List<BuilderStream> shotList = TreeNodeAttribute.BatchBuildPackage();
			List<LineLoader> templateList = FunctionService.BatchBuildPackage();
			string designType = BookmarkAttribute.BatchBuildPackage(PaneList.BatchBuildPackage(EditorInfo.BatchBuildPackage(d)));
			string designType2 = BookmarkAttribute.BatchBuildPackage(PaneList.BatchBuildPackage(EditorInfo.BatchBuildPackage(g)));
			// When d and g are the same kind and that kind is one of the two shot kinds,
			// DeviceStack handles the whole job and no remapping or report to sx happens here.
			if (ViewInfo.BatchBuildPackage(designType, designType2) && (ViewInfo.BatchBuildPackage(designType2, singleShotIn) || ViewInfo.BatchBuildPackage(designType2, allShots)))
			{
				DeviceStack.BatchBuildPackage(d, g, TemplateStack.BatchBuildPackage(22208) != 0);
				return;
			}
			// The XML document is only loaded from d when both StubInvoker checks pass for
			// designType. Otherwise the shot readers further down receive an unloaded document.
			XmlDocument doc = WindowSite.BatchBuildPackage();
			if (StubInvoker.BatchBuildPackage(templateViewsForStream, designType) && StubInvoker.BatchBuildPackage(designType, singleTemplate))
			{
				MemoryLoader.BatchBuildPackage(doc, d);
			}
			NetworkDesigner sourceTemplateRepeaterShot = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(22212), null, TemplateStack.BatchBuildPackage(22216));
			NetworkDesigner destTemplateRepeaterShot = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(22220), null, TemplateStack.BatchBuildPackage(22224));
			DockingPaneScope workingSourceShot = default(DockingPaneScope);
			DockingPaneScope workingDestShot = default(DockingPaneScope);
			// Choosing the source and destination pairs: a shot-kind side gets a scope built from
			// its designer's dr, or from a constant id when that field is null. A template-kind
			// side takes its designer and scope straight from the shared fields.
			if ((ViewInfo.BatchBuildPackage(designType, singleShotIn) || ViewInfo.BatchBuildPackage(designType, allShots)) && (ViewInfo.BatchBuildPackage(designType2, singleShotIn) || ViewInfo.BatchBuildPackage(designType2, allShots)))
			{
				workingSourceShot = ((qu != null) ? ConfigFactory.BatchBuildPackage(qu.dr) : ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(22228)));
				// With no destination designer, the destination scope falls back to the source
				// scope, so the points are remapped onto the same set-up.
				workingDestShot = ((qv != null) ? ConfigFactory.BatchBuildPackage(qv.dr) : workingSourceShot);
			}
			else if (ViewInfo.BatchBuildPackage(designType, singleShotIn) || ViewInfo.BatchBuildPackage(designType, allShots))
			{
				// Shot source, template destination: only the source scope is rebuilt here, and
				// the source designer stays the placeholder.
				workingSourceShot = ((qu != null) ? ConfigFactory.BatchBuildPackage(qu.dr) : ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(22232)));
				destTemplateRepeaterShot = qv;
				workingDestShot = qx;
			}
			else if (ViewInfo.BatchBuildPackage(designType2, singleShotIn) || ViewInfo.BatchBuildPackage(designType2, allShots))
			{
				// Template source, shot destination: the mirror of the branch above, with the
				// destination designer left as the placeholder.
				workingDestShot = ((qv != null) ? ConfigFactory.BatchBuildPackage(qv.dr) : ConfigFactory.BatchBuildPackage(TemplateStack.BatchBuildPackage(22236)));
				sourceTemplateRepeaterShot = qu;
				workingSourceShot = qw;
			}
			else if ((ViewInfo.BatchBuildPackage(designType2, templateViewsForStream) || ViewInfo.BatchBuildPackage(designType2, singleTemplate)) && (ViewInfo.BatchBuildPackage(designType, templateViewsForStream) || ViewInfo.BatchBuildPackage(designType, singleTemplate)))
			{
				// Both sides are template kinds, so all four values come directly from the fields
				// the dialogs filled.
				destTemplateRepeaterShot = qv;
				workingDestShot = qx;
				sourceTemplateRepeaterShot = qu;
				workingSourceShot = qw;
			}
			// The two shot readers parse the XML document. Besides returning the shot list, they
			// fill templateList through the ref argument.
			if (ViewInfo.BatchBuildPackage(designType, singleShotIn))
			{
				shotList = this.BatchBuildPackage(doc, ref templateList);
			}
			if (ViewInfo.BatchBuildPackage(designType, allShots))
			{
				shotList = this.FindAssistant(doc, ref templateList);
			}
			// A same-kind template-views job with both designers present is handled entirely by a
			// dedicated overload. The report to sx then goes out unconditionally and the method
			// returns.
			if (ViewInfo.BatchBuildPackage(designType, templateViewsForStream) && ViewInfo.BatchBuildPackage(designType2, designType) && sourceTemplateRepeaterShot.ds != null && destTemplateRepeaterShot.ds != null)
			{
				this.BatchBuildPackage(d, g, sourceTemplateRepeaterShot, destTemplateRepeaterShot, workingSourceShot, workingDestShot, flag != 0);
				BackgroundWorker backgroundWorker = sx;
				int failingWorkers = TemplateStack.BatchBuildPackage(22240);
				object[] array = new object[TemplateStack.BatchBuildPackage(22244)];
				// The report's array slot holds a value built from d and the rd field by
				// FormConverter.
				array[TemplateStack.BatchBuildPackage(22248)] = FormConverter.BatchBuildPackage(d, rd);
				XmlFileAttribute.BatchBuildPackage(backgroundWorker, failingWorkers, array);
				return;
			}
			// A same-kind single-template job goes to aef. The report is sent only when aef
			// returns true, and the method returns either way.
			if (ViewInfo.BatchBuildPackage(designType, singleTemplate) && ViewInfo.BatchBuildPackage(designType2, designType))
			{
				if (aef(d, g, sourceTemplateRepeaterShot, destTemplateRepeaterShot, workingSourceShot, workingDestShot, flag != 0))
				{
					BackgroundWorker backgroundWorker3 = sx;
					int failingWorkers3 = TemplateStack.BatchBuildPackage(22252);
					object[] array3 = new object[TemplateStack.BatchBuildPackage(22256)];
					array3[TemplateStack.BatchBuildPackage(22260)] = FormConverter.BatchBuildPackage(d, rd);
					XmlFileAttribute.BatchBuildPackage(backgroundWorker3, failingWorkers3, array3);
				}
				return;
			}
			// The template readers take the path d directly rather than the XML document. Only the
			// template-views reader also receives the source designer.
			if (ViewInfo.BatchBuildPackage(designType, templateViewsForStream))
			{
				shotList = this.BatchBuildPackage(d, ref templateList, sourceTemplateRepeaterShot);
			}
			else if (ViewInfo.BatchBuildPackage(designType, singleTemplate))
			{
				shotList = this.BatchBuildPackage(d, ref templateList);
			}
			// If both scopes lack dataInitialized, the method stops here, so nothing is written to
			// g and no report is sent.
			if (workingDestShot.dataInitialized == null && workingSourceShot.dataInitialized == null)
			{
				return;
			}
			// Both designers have ds: every point in every layout of every top-level shot, and
			// then every template in templateList, goes through the two-designer mapping.
			if (sourceTemplateRepeaterShot.ds != null && destTemplateRepeaterShot.ds != null)
			{
				List<BuilderStream>.Enumerator enumerator3 = NetworkInvoker.BatchBuildPackage(shotList);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref enumerator3))
					{
						BuilderStream current3 = AddinTable.BatchBuildPackage(ref enumerator3);
						List<DatabaseLayout>.Enumerator enumerator4 = DomainManager.BatchBuildPackage(current3.zy);
						try
						{
							while (PaneResolver.BatchBuildPackage(ref enumerator4))
							{
								DatabaseLayout current4 = AssemblyService.BatchBuildPackage(ref enumerator4);
								// Only the zy layouts of top-level shots are visited here; child
								// lists are not.
								for (int i2 = TemplateStack.BatchBuildPackage(22264); i2 < PathDesigner.BatchBuildPackage(current4.dataInitialized); i2 += TemplateStack.BatchBuildPackage(22268))
								{
									LineLoader lineLoader3 = DiskHelper.BatchBuildPackage(current4.dataInitialized, i2);
									// The coordinates are passed by ref to a seven-argument
									// mapping that takes both designers and both scopes. The new
									// point replaces the old one at the same index.
									LineLoader loader = OptionsList.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref lineLoader3.dataInitialized), CommandEventArgs.BatchBuildPackage(ref lineLoader3.filterHeader), CommandEventArgs.BatchBuildPackage(ref lineLoader3.container), sourceTemplateRepeaterShot, destTemplateRepeaterShot, workingSourceShot, workingDestShot);
									// When the flag is set, the mapped point is adjusted once more
									// through qy.
									if (flag != 0)
									{
										loader = BatchBuildPackage(loader, qy);
									}
									// zq is carried over from the original point after mapping, so
									// any value the mapping set for it is overwritten.
									loader.zq = lineLoader3.zq;
									DockingPaneService.BatchBuildPackage(current4.dataInitialized, i2, loader);
								}
							}
						}
						finally
						{
							enumerator4.Dispose();
						}
					}
				}
				finally
				{
					enumerator3.Dispose();
				}
				// Templates are remapped the same way as the shot points, with results written
				// back into templateList by index.
				for (int j = TemplateStack.BatchBuildPackage(22272); j < PathDesigner.BatchBuildPackage(templateList); j += TemplateStack.BatchBuildPackage(22276))
				{
					LineLoader lineLoader4 = DiskHelper.BatchBuildPackage(templateList, j);
					LineLoader loader2 = OptionsList.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref lineLoader4.dataInitialized), CommandEventArgs.BatchBuildPackage(ref lineLoader4.filterHeader), CommandEventArgs.BatchBuildPackage(ref lineLoader4.container), sourceTemplateRepeaterShot, destTemplateRepeaterShot, workingSourceShot, workingDestShot);
					if (flag != 0)
					{
						loader2 = BatchBuildPackage(loader2, qy);
					}
					loader2.zq = lineLoader4.zq;
					DockingPaneService.BatchBuildPackage(templateList, j, loader2);
				}
			}
			else if (sourceTemplateRepeaterShot.ds == null && destTemplateRepeaterShot.ds != null)
			{
				// Only the destination designer has ds, so a six-argument mapping without the
				// source designer is used. The flag and qy handling stays the same.
				List<BuilderStream>.Enumerator enumerator5 = NetworkInvoker.BatchBuildPackage(shotList);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref enumerator5))
					{
						BuilderStream current5 = AddinTable.BatchBuildPackage(ref enumerator5);
						List<DatabaseLayout>.Enumerator enumerator6 = DomainManager.BatchBuildPackage(current5.zy);
						try
						{
							while (PaneResolver.BatchBuildPackage(ref enumerator6))
							{
								DatabaseLayout current6 = AssemblyService.BatchBuildPackage(ref enumerator6);
								for (int i3 = TemplateStack.BatchBuildPackage(22280); i3 < PathDesigner.BatchBuildPackage(current6.dataInitialized); i3 += TemplateStack.BatchBuildPackage(22284))
								{
									LineLoader lineLoader5 = DiskHelper.BatchBuildPackage(current6.dataInitialized, i3);
									// This is the same mapping call as in the branch above, minus
									// sourceTemplateRepeaterShot.
									LineLoader loader3 = OptionsList.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref lineLoader5.dataInitialized), CommandEventArgs.BatchBuildPackage(ref lineLoader5.filterHeader), CommandEventArgs.BatchBuildPackage(ref lineLoader5.container), destTemplateRepeaterShot, workingSourceShot, workingDestShot);
									if (flag != 0)
									{
										loader3 = BatchBuildPackage(loader3, qy);
									}
									loader3.zq = lineLoader5.zq;
									DockingPaneService.BatchBuildPackage(current6.dataInitialized, i3, loader3);
								}
							}
						}
						finally
						{
							enumerator6.Dispose();
						}
					}
				}
				finally
				{
					enumerator5.Dispose();
				}
				for (int i = TemplateStack.BatchBuildPackage(22288); i < PathDesigner.BatchBuildPackage(templateList); i += TemplateStack.BatchBuildPackage(22292))
				{
					LineLoader lineLoader6 = DiskHelper.BatchBuildPackage(templateList, i);
					LineLoader loader4 = OptionsList.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref lineLoader6.dataInitialized), CommandEventArgs.BatchBuildPackage(ref lineLoader6.filterHeader), CommandEventArgs.BatchBuildPackage(ref lineLoader6.container), destTemplateRepeaterShot, workingSourceShot, workingDestShot);
					if (flag != 0)
					{
						loader4 = BatchBuildPackage(loader4, qy);
					}
					loader4.zq = lineLoader6.zq;
					DockingPaneService.BatchBuildPackage(templateList, i, loader4);
				}
			}
			else if (destTemplateRepeaterShot.ds == null && sourceTemplateRepeaterShot.ds != null)
			{
				// Only the source designer has ds. This branch applies the same adm mapping with
				// constant scaling as the list overload, and it ignores the flag and qy.
				List<BuilderStream>.Enumerator enumerator7 = NetworkInvoker.BatchBuildPackage(shotList);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref enumerator7))
					{
						BuilderStream current7 = AddinTable.BatchBuildPackage(ref enumerator7);
						List<DatabaseLayout>.Enumerator enumerator8 = DomainManager.BatchBuildPackage(current7.zy);
						try
						{
							while (PaneResolver.BatchBuildPackage(ref enumerator8))
							{
								DatabaseLayout current8 = AssemblyService.BatchBuildPackage(ref enumerator8);
								for (int i4 = TemplateStack.BatchBuildPackage(22296); i4 < PathDesigner.BatchBuildPackage(current8.dataInitialized); i4 += TemplateStack.BatchBuildPackage(22332))
								{
									LineLoader lineLoader7 = DiskHelper.BatchBuildPackage(current8.dataInitialized, i4);
									// adm's result is wrapped in a new LineLoader rather than used
									// directly, unlike the seven- and six-argument mappings.
									LineLoader lineLoader8 = new LineLoader(OptionsList.adm(CommandEventArgs.BatchBuildPackage(ref lineLoader7.dataInitialized), CommandEventArgs.BatchBuildPackage(ref lineLoader7.filterHeader), CommandEventArgs.BatchBuildPackage(ref lineLoader7.container), sourceTemplateRepeaterShot, workingSourceShot, workingDestShot));
									lineLoader8.zq = lineLoader7.zq;
									// Scaling works as in the list overload: multiply by the first
									// constant, then divide by the second. Each coordinate has its
									// own pair of constants.
									lineLoader8.dataInitialized = lineLoader8.dataInitialized * TemplateStack.acj(22300) / TemplateStack.acj(22308);
									lineLoader8.filterHeader = lineLoader8.filterHeader * TemplateStack.acj(22316) / TemplateStack.acj(22324);
									DockingPaneService.BatchBuildPackage(current8.dataInitialized, i4, lineLoader8);
								}
							}
						}
						finally
						{
							enumerator8.Dispose();
						}
					}
				}
				finally
				{
					enumerator7.Dispose();
				}
				// templateList gets the same wrap, zq copy and scaling as the shot points above.
				for (int k = TemplateStack.BatchBuildPackage(22336); k < PathDesigner.BatchBuildPackage(templateList); k += TemplateStack.BatchBuildPackage(22372))
				{
					LineLoader lineLoader9 = DiskHelper.BatchBuildPackage(templateList, k);
					LineLoader lineLoader10 = new LineLoader(OptionsList.adm(CommandEventArgs.BatchBuildPackage(ref lineLoader9.dataInitialized), CommandEventArgs.BatchBuildPackage(ref lineLoader9.filterHeader), CommandEventArgs.BatchBuildPackage(ref lineLoader9.container), sourceTemplateRepeaterShot, workingSourceShot, workingDestShot));
					lineLoader10.zq = lineLoader9.zq;
					lineLoader10.dataInitialized = lineLoader10.dataInitialized * TemplateStack.acj(22340) / TemplateStack.acj(22348);
					lineLoader10.filterHeader = lineLoader10.filterHeader * TemplateStack.acj(22356) / TemplateStack.acj(22364);
					DockingPaneService.BatchBuildPackage(templateList, k, lineLoader10);
				}
			}
			// The result defaults to a constant and is replaced by whichever writer matches
			// designType2. If no writer matches, that constant alone decides the report.
			bool failed = TemplateStack.BatchBuildPackage(22376) != 0;
			// Each writer receives the remapped lists. The template-views writer takes only
			// shotList, so templateList is not passed to it.
			if (ViewInfo.BatchBuildPackage(designType2, allShots))
			{
				failed = this.DetachTemplate(shotList, templateList, g);
			}
			if (ViewInfo.BatchBuildPackage(designType2, singleShotIn))
			{
				failed = this.BatchBuildPackage(shotList, templateList, g);
			}
			if (ViewInfo.BatchBuildPackage(designType2, templateViewsForStream))
			{
				failed = this.BatchBuildPackage(shotList, g);
			}
			if (ViewInfo.BatchBuildPackage(designType2, singleTemplate))
			{
				failed = this.FindAssistant(shotList, templateList, g);
			}
			// Despite the variable's name, the report to sx is sent when the writer returned true.
			if (failed)
			{
				BackgroundWorker backgroundWorker2 = sx;
				int failingWorkers2 = TemplateStack.BatchBuildPackage(22380);
				object[] array2 = new object[TemplateStack.BatchBuildPackage(22384)];
				array2[TemplateStack.BatchBuildPackage(22388)] = FormConverter.BatchBuildPackage(d, rd);
				XmlFileAttribute.BatchBuildPackage(backgroundWorker2, failingWorkers2, array2);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Shows the destination settings dialog and, when it returns the expected result, sets qv, qx
	/// and qy from the chosen page. It then refreshes sa and passes the settings on.
	/// </summary>
	private void SelectResource()
	{
		PackageSerializer settings = rb;
		// Reuses the stored rb settings when present, so the dialog reopens with earlier choices;
		// otherwise it starts from a new instance.
		if (settings == null)
		{
			settings = new PackageSerializer();
		}
		// Sets two controls on the settings through DialogScope, then calls FindAssistant with a
		// constant flag before the dialog is shown.
		DialogScope.BatchBuildPackage(settings.hr, TemplateStack.BatchBuildPackage(22392) != 0);
		DialogScope.BatchBuildPackage(settings.hs, TemplateStack.BatchBuildPackage(22396) != 0);
		FunctionToken currentWorkbook = null;
		// FindAssistant is called with one constant here and BatchBuildPackage with another after
		// a successful dialog, bracketing the dialog with the same settings object.
		FindAssistant(TemplateStack.BatchBuildPackage(22400) != 0, settings);
		// Any other dialog result leaves every field unchanged.
		if ((int)ConnectionSettings.BatchBuildPackage(settings, this) == TemplateStack.BatchBuildPackage(22404))
		{
			// hq picks among three pages. The first page reads hn, filterHeader, io, hx and jh.
			// The second page reads hk, dataInitialized, ip and ht. The third page takes hc and hb
			// as they are.
			if (ActivitySerializer.BatchBuildPackage(settings.hq) == 0)
			{
				// A selection equal to the constant returns early, which skips the sa refresh and
				// the final call, and leaves qv, qx and qy as they were.
				if (ActionType.BatchBuildPackage(settings.hn) == TemplateStack.BatchBuildPackage(22408))
				{
					return;
				}
				// Only the first page produces a workbook; on the other two pages currentWorkbook
				// stays null when it is passed on.
				currentWorkbook = StubEditor.BatchBuildPackage(settings.gv, ActionType.BatchBuildPackage(settings.jh));
				// The destination designer is looked up from the selected entry. Its ds decides
				// which controls are toggled below.
				qv = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(settings.filterHeader, ActionType.BatchBuildPackage(settings.hn)));
				int id = ActionType.BatchBuildPackage(settings.io);
				// qy is built from the container entry at the hx selection. DetachTemplate
				// compares qy's members against constants to set its flag.
				qy = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(settings.container, ActionType.BatchBuildPackage(settings.hx)));
				// When ds exists it must be a BookmarkList. The cast throws InvalidCastException
				// for any other type, and this method has no catch.
				if (qv.ds != null)
				{
					ComponentSet.BatchBuildPackage(vm, TemplateStack.BatchBuildPackage(22412) != 0);
					ComponentSet.BatchBuildPackage(vn, TemplateStack.BatchBuildPackage(22416) != 0);
					DialogScope.BatchBuildPackage(vq, TemplateStack.BatchBuildPackage(22420) != 0);
					// The cast result is stored back into ds, which leaves the reference
					// unchanged.
					BookmarkList list = (BookmarkList)qv.ds;
					qv.ds = list;
				}
				else
				{
					DialogScope.BatchBuildPackage(vq, TemplateStack.BatchBuildPackage(22424) != 0);
					ComponentSet.BatchBuildPackage(vn, TemplateStack.BatchBuildPackage(22428) != 0);
					ComponentSet.BatchBuildPackage(vm, TemplateStack.BatchBuildPackage(22432) != 0);
				}
				// The destination scope is built from the id read before the ds check. The
				// DetachTemplate methods take dataInitialized from it.
				qx = ConfigFactory.BatchBuildPackage(id);
			}
			else if (ActivitySerializer.BatchBuildPackage(settings.hq) == TemplateStack.BatchBuildPackage(22436))
			{
				if (ActionType.BatchBuildPackage(settings.hk) == TemplateStack.BatchBuildPackage(22440))
				{
					return;
				}
				qv = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(settings.dataInitialized, ActionType.BatchBuildPackage(settings.hk)));
				int id2 = ActionType.BatchBuildPackage(settings.ip);
				qy = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(settings.container, ActionType.BatchBuildPackage(settings.ht)));
				if (qv.ds != null)
				{
					ComponentSet.BatchBuildPackage(vm, TemplateStack.BatchBuildPackage(22444) != 0);
					DialogScope.BatchBuildPackage(vq, TemplateStack.BatchBuildPackage(22448) != 0);
					ComponentSet.BatchBuildPackage(vn, TemplateStack.BatchBuildPackage(22452) != 0);
					BookmarkList list2 = (BookmarkList)qv.ds;
					qv.ds = list2;
				}
				else
				{
					DialogScope.BatchBuildPackage(vq, TemplateStack.BatchBuildPackage(22456) != 0);
					ComponentSet.BatchBuildPackage(vn, TemplateStack.BatchBuildPackage(22460) != 0);
					ComponentSet.BatchBuildPackage(vm, TemplateStack.BatchBuildPackage(22464) != 0);
				}
				qx = ConfigFactory.BatchBuildPackage(id2);
			}
			else if (ActivitySerializer.BatchBuildPackage(settings.hq) == TemplateStack.BatchBuildPackage(22468))
			{
				// The third page copies the settings' own designer and scope. qy comes from the
				// container at a constant index rather than a selection.
				qv = settings.hc;
				qx = settings.hb;
				qy = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(settings.container, TemplateStack.BatchBuildPackage(22472)));
			}
			// sa is refreshed from the workbook and all three destination fields, so it reflects
			// the latest choice even when only some fields changed.
			MemorySet.BatchBuildPackage(sa, BatchBuildPackage(currentWorkbook, qv, qx, qy));
			BatchBuildPackage(TemplateStack.BatchBuildPackage(22476) != 0, settings);
		}
	}

	/// <summary>
	/// The source-side twin of SelectResource. It uses ra, sets qu, qw and qz, toggles vp, and
	/// refreshes rz.
	/// </summary>
	private void BatchBuildDomain()
	{
		PackageSerializer settings = ra;
		if (settings == null)
		{
			settings = new PackageSerializer();
		}
		DialogScope.BatchBuildPackage(settings.hr, TemplateStack.BatchBuildPackage(22480) != 0);
		DialogScope.BatchBuildPackage(settings.hs, TemplateStack.BatchBuildPackage(22484) != 0);
		FindAssistant(TemplateStack.BatchBuildPackage(22488) != 0, settings);
		// As in SelectResource, any other dialog result leaves the source fields unchanged.
		if ((int)ConnectionSettings.BatchBuildPackage(settings, this) == TemplateStack.BatchBuildPackage(22492))
		{
			// currentWorkbook is set only on the first page; otherwise rz is refreshed with a null
			// workbook.
			FunctionToken currentWorkbook = null;
			if (ActivitySerializer.BatchBuildPackage(settings.hq) == 0)
			{
				if (ActionType.BatchBuildPackage(settings.hn) == TemplateStack.BatchBuildPackage(22496))
				{
					return;
				}
				qu = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(settings.filterHeader, ActionType.BatchBuildPackage(settings.hn)));
				int id = ActionType.BatchBuildPackage(settings.io);
				currentWorkbook = StubEditor.BatchBuildPackage(settings.gv, ActionType.BatchBuildPackage(settings.jh));
				qz = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(settings.container, ActionType.BatchBuildPackage(settings.hx)));
				// Only vp is toggled here, based on whether the source designer has ds. The same
				// BookmarkList cast applies and throws for any other ds type.
				if (qu.ds != null)
				{
					BookmarkList list = (BookmarkList)qu.ds;
					qu.ds = list;
					DialogScope.BatchBuildPackage(vp, TemplateStack.BatchBuildPackage(22500) != 0);
				}
				else
				{
					DialogScope.BatchBuildPackage(vp, TemplateStack.BatchBuildPackage(22504) != 0);
				}
				qw = ConfigFactory.BatchBuildPackage(id);
			}
			else if (ActivitySerializer.BatchBuildPackage(settings.hq) == TemplateStack.BatchBuildPackage(22508))
			{
				if (ActionType.BatchBuildPackage(settings.hk) == TemplateStack.BatchBuildPackage(22512))
				{
					return;
				}
				qu = ConfigDictionary.acz(PaneAttribute.BatchBuildPackage(settings.dataInitialized, ActionType.BatchBuildPackage(settings.hk)));
				int id2 = ActionType.BatchBuildPackage(settings.ip);
				qz = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(settings.container, ActionType.BatchBuildPackage(settings.ht)));
				if (qu.ds != null)
				{
					BookmarkList list2 = (BookmarkList)qu.ds;
					qu.ds = list2;
					DialogScope.BatchBuildPackage(vp, TemplateStack.BatchBuildPackage(22516) != 0);
				}
				else
				{
					DialogScope.BatchBuildPackage(vp, TemplateStack.BatchBuildPackage(22520) != 0);
				}
				qw = ConfigFactory.BatchBuildPackage(id2);
			}
			else if (ActivitySerializer.BatchBuildPackage(settings.hq) == TemplateStack.BatchBuildPackage(22524))
			{
				// The third page copies hc and hb directly. qz is taken from the container at a
				// constant index.
				qu = settings.hc;
				qw = settings.hb;
				qz = TemplateFactory.BatchBuildPackage(PaneAttribute.BatchBuildPackage(settings.container, TemplateStack.BatchBuildPackage(22528)));
			}
			// The refresh of rz and the final call happen only after a successful dialog that did
			// not return early.
			MemorySet.BatchBuildPackage(rz, BatchBuildPackage(currentWorkbook, qu, qw, qz));
			BatchBuildPackage(TemplateStack.BatchBuildPackage(22532) != 0, settings);
		}
	}
}
