/*
 * Converts between drawing data and an XML placemark document. BatchBuildPackage reads a DXF file
 * and turns polylines, multilines and lines into contours made of parts, and turns points and text
 * into labelled points. DetachTemplate writes those contours and points into an XML document and
 * saves it to a path. It builds each output node by cloning template nodes that are found in a
 * document created in memory and then removing those templates. The reader's output, a contour
 * list and a point list, is the writer's input, and both share the LineLoader vertex type.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using netDxf;
using netDxf.Entities;
namespace a
{
	internal partial class MethodStack : Form
	{
		private bool DetachTemplate(List<BuilderStream> contours, List<LineLoader> points, string path)
		{
			// The document starts from in-memory content, not from a file on disk. Every
			// namespace-qualified lookup below needs the nodes that content provides.
			XmlDocument document = WindowSite.BatchBuildPackage();
			MethodHelper.BatchBuildPackage(document, ResourceOptions.BatchBuildPackage());
			// The manager is built over the document's name table. The registration on the next
			// line binds a prefix to a value taken from the root element, so the selections that
			// follow can match namespaced elements.
			XmlNamespaceManager namespaces = ConnectionEditor.BatchBuildPackage(DockingPaneResolver.BatchBuildPackage(document));
			ReferenceDesigner.BatchBuildPackage(namespaces, ServerFactory.BatchBuildPackage(26072), PageToken.BatchBuildPackage(OptionsLoader.BatchBuildPackage(document)));
			XmlNode root = OptionsLoader.BatchBuildPackage(document);
			// The container receives every generated item. The template is a prototype that stays
			// inside the container while items are cloned from it, and it is removed only after
			// all loops finish.
			XmlNode container = StoreCollection.BatchBuildPackage(root, ServerFactory.BatchBuildPackage(26225), namespaces);
			XmlNode template = StoreCollection.BatchBuildPackage(container, ServerFactory.BatchBuildPackage(26250), namespaces);
			List<BuilderStream>.Enumerator contourEnumerator = NetworkInvoker.BatchBuildPackage(contours);
			try
			{
				while (MemoryDesigner.BatchBuildPackage(ref contourEnumerator))
				{
					BuilderStream contour = AddinTable.BatchBuildPackage(ref contourEnumerator);
					// Each contour gets a fresh clone of the template, so the template itself is
					// never filled in. One child is removed from the clone, and another child's
					// text is set to the contour's zv value.
					XmlNode item = FunctionEventArgs.BatchBuildPackage(template);
					ResourceCollection.BatchBuildPackage(item, GroupInvoker.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26277)));
					StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(8859)), contour.zv);
					XmlNode entity = StoreCollection.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26288), namespaces);
					// The part template inside the cloned entity works the same way: it is cloned
					// once per part and removed once all parts are appended.
					XmlNode partTemplate = StoreCollection.BatchBuildPackage(entity, ServerFactory.BatchBuildPackage(26323), namespaces);
					List<DatabaseLayout>.Enumerator partEnumerator = DomainManager.BatchBuildPackage(contour.zy);
					try
					{
						while (PaneResolver.BatchBuildPackage(ref partEnumerator))
						{
							DatabaseLayout part = AssemblyService.BatchBuildPackage(ref partEnumerator);
							XmlNode partNode = FunctionEventArgs.BatchBuildPackage(partTemplate);
							XmlNode coordinates = StoreCollection.BatchBuildPackage(partNode, ServerFactory.BatchBuildPackage(26352), namespaces);
							// Clearing the coordinate text makes the first vertex of each part
							// take the no-separator branch below. Without it, text inherited from
							// the template would be kept in front of the first tuple.
							StubSerializer.BatchBuildPackage(coordinates, "");
							List<LineLoader>.Enumerator vertexEnumerator = PartitionToken.BatchBuildPackage(part.dataInitialized);
							try
							{
								while (AssemblyTable.BatchBuildPackage(ref vertexEnumerator))
								{
									LineLoader vertex = BitmapToken.BatchBuildPackage(ref vertexEnumerator);
									// The same helper that the reader uses to gather vertices is
									// called here with the shared points list, so every contour
									// vertex is also handed to points. That list is later counted,
									// and it may be exported as point items.
									ConnectionAttribute.BatchBuildPackage(points, vertex);
									// This branch runs when the coordinate text is still empty.
									// For example, with filterHeader "1.5", dataInitialized "2"
									// and the third value "0", the result is "1.5", separator,
									// "2", separator, "0". The else branch puts the
									// ServerFactory(217) string before each later tuple, so tuples
									// are joined without a leading delimiter.
									if (ViewInfo.BatchBuildPackage(FileSerializer.BatchBuildPackage(coordinates), ""))
									{
										string text = FileSerializer.BatchBuildPackage(coordinates);
										// The slots hold the existing text, filterHeader, a
										// separator, dataInitialized, a separator and a third
										// value. Each number goes through MenuAttribute with the
										// same two ServerFactory strings before the slots are
										// concatenated.
										string[] values = new string[]{
											text,
											MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref vertex.filterHeader), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
											ServerFactory.BatchBuildPackage(7148),
											MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref vertex.dataInitialized), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
											ServerFactory.BatchBuildPackage(7148),
											null
										};
										// The third component is an integer from TemplateStack,
										// not a vertex field, so it does not vary with the vertex.
										int height = TemplateStack.BatchBuildPackage(19360);
										values[5] = MenuAttribute.BatchBuildPackage(AspectStream.BatchBuildPackage(ref height), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
										StubSerializer.BatchBuildPackage(coordinates, BookmarkDictionary.BatchBuildPackage(values));
									}
									else
									{
										string text = FileSerializer.BatchBuildPackage(coordinates);
										string[] values = new string[]{
											text,
											ServerFactory.BatchBuildPackage(217),
											MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref vertex.filterHeader), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
											ServerFactory.BatchBuildPackage(7148),
											MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref vertex.dataInitialized), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
											ServerFactory.BatchBuildPackage(7148),
											null
										};
										int height = TemplateStack.BatchBuildPackage(19396);
										values[6] = MenuAttribute.BatchBuildPackage(AspectStream.BatchBuildPackage(ref height), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
										StubSerializer.BatchBuildPackage(coordinates, BookmarkDictionary.BatchBuildPackage(values));
									}
								}
							}
							finally
							{
								vertexEnumerator.Dispose();
							}
							// Finished part nodes are appended after the part template. Removing
							// that template afterwards leaves only the real parts in the entity.
							ToolboxLoader.BatchBuildPackage(entity, partNode);
						}
					}
					finally
					{
						partEnumerator.Dispose();
					}
					ResourceCollection.BatchBuildPackage(entity, partTemplate);
					// The item is appended to the container only after its parts are complete, so
					// each contour appears as one finished node.
					ToolboxLoader.BatchBuildPackage(container, item);
				}
			}
			finally
			{
				contourEnumerator.Dispose();
			}
			// A flag in qn switches on separate point items. These cover the points passed in and
			// also every contour vertex that was added to that list above.
			if (qn[TemplateStack.BatchBuildPackage(19400)])
			{
				List<LineLoader>.Enumerator pointEnumerator = PartitionToken.BatchBuildPackage(points);
				try
				{
					while (AssemblyTable.BatchBuildPackage(ref pointEnumerator))
					{
						LineLoader point = BitmapToken.BatchBuildPackage(ref pointEnumerator);
						// Point items are cloned from the same template, but a different child is
						// removed and the coordinates are reached through a different intermediate
						// element than the contour items use.
						XmlNode item = FunctionEventArgs.BatchBuildPackage(template);
						ResourceCollection.BatchBuildPackage(item, GroupInvoker.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26383)));
						StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(8859)), point.zq);
						XmlNode coordinates = StoreCollection.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26410), namespaces);
						coordinates = StoreCollection.BatchBuildPackage(coordinates, ServerFactory.BatchBuildPackage(26352), namespaces);
						// A single tuple has no previous text, so the separator and third value
						// sit at slots 1, 3 and 4.
						string[] values = new string[]{
							MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref point.filterHeader), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
							ServerFactory.BatchBuildPackage(7148),
							MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref point.dataInitialized), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
							ServerFactory.BatchBuildPackage(7148),
							null
						};
						int height = TemplateStack.BatchBuildPackage(19428);
						values[4] = MenuAttribute.BatchBuildPackage(AspectStream.BatchBuildPackage(ref height), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
						StubSerializer.BatchBuildPackage(coordinates, BookmarkDictionary.BatchBuildPackage(values));
						// SolutionSite gets the container, the new item and the template, so the
						// template stays in place for the next clone.
						SolutionSite.BatchBuildPackage(container, item, template);
					}
				}
				finally
				{
					pointEnumerator.Dispose();
				}
			}
			// A second qn flag adds one point item per part. The part's vertex comes from
			// BitmapAttribute.DetachTemplate and is labelled with the contour's zv value.
			if (qn[TemplateStack.BatchBuildPackage(19432)])
			{
				List<BuilderStream>.Enumerator contourEnumerator2 = NetworkInvoker.BatchBuildPackage(contours);
				try
				{
					while (MemoryDesigner.BatchBuildPackage(ref contourEnumerator2))
					{
						BuilderStream contour = AddinTable.BatchBuildPackage(ref contourEnumerator2);
						List<DatabaseLayout>.Enumerator partEnumerator = DomainManager.BatchBuildPackage(contour.zy);
						try
						{
							while (PaneResolver.BatchBuildPackage(ref partEnumerator))
							{
								DatabaseLayout part = AssemblyService.BatchBuildPackage(ref partEnumerator);
								LineLoader first = BitmapAttribute.DetachTemplate(part.dataInitialized);
								XmlNode item = FunctionEventArgs.BatchBuildPackage(template);
								ResourceCollection.BatchBuildPackage(item, GroupInvoker.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26383)));
								StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(8859)), contour.zv);
								XmlNode coordinates = StoreCollection.BatchBuildPackage(item, ServerFactory.BatchBuildPackage(26410), namespaces);
								coordinates = StoreCollection.BatchBuildPackage(coordinates, ServerFactory.BatchBuildPackage(26352), namespaces);
								string[] values = new string[]{
									MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref first.filterHeader), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
									ServerFactory.BatchBuildPackage(7148),
									MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref first.dataInitialized), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)),
									ServerFactory.BatchBuildPackage(7148),
									null
								};
								int height = TemplateStack.BatchBuildPackage(19460);
								values[4] = MenuAttribute.BatchBuildPackage(AspectStream.BatchBuildPackage(ref height), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
								StubSerializer.BatchBuildPackage(coordinates, BookmarkDictionary.BatchBuildPackage(values));
								SolutionSite.BatchBuildPackage(container, item, template);
							}
						}
						finally
						{
							partEnumerator.Dispose();
						}
					}
				}
				finally
				{
					contourEnumerator2.Dispose();
				}
			}
			// The template is removed only here, after every loop that clones it. Removing it
			// earlier would break the point and part items.
			ResourceCollection.BatchBuildPackage(container, template);
			// The file is written only when there is at least one point or one contour, and the
			// result tells the caller whether anything was saved. A contour whose parts have no
			// vertices still counts.
			if (PathDesigner.BatchBuildPackage(points) > 0 || QueueQueue.BatchBuildPackage(contours) > 0)
			{
				SolutionDictionary.BatchBuildPackage(document, path);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Reading fills contours and adds labelled points to the caller's list. Because points is
		/// only appended to and never reassigned, entries already in it are kept.
		/// </summary>
		private List<BuilderStream> BatchBuildPackage(string fileName, ref List<LineLoader> points)
		{
			DxfDocument document = DialogService.BatchBuildPackage(fileName);
			// When the DXF cannot be loaded, a Yes/No box naming the file is shown. Answering Yes
			// triggers an action on tz. Either answer returns an empty contour list, and points is
			// left unchanged.
			if (document == null)
			{
				DialogResult answer = WindowManager.BatchBuildPackage(ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(19061), fileName, ServerFactory.BatchBuildPackage(26429)), ServerFactory.BatchBuildPackage(5880), MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
				if (answer == DialogResult.Yes)
				{
					XmlFileAttribute.BatchBuildPackage(this.tz, TemplateStack.BatchBuildPackage(19492), new object[]{
						TemplateStack.BatchBuildPackage(19504),
						TemplateStack.BatchBuildPackage(19512),
						TemplateStack.BatchBuildPackage(19520),
						ServerFactory.BatchBuildPackage(7154)
					});
					ControlSettings.BatchBuildPackage(this.tz);
				}
				return TreeNodeAttribute.BatchBuildPackage();
			}
			List<BuilderStream> contours = TreeNodeAttribute.BatchBuildPackage();
			// One BuilderStream collects every entity of one kind, and each entity becomes one
			// DatabaseLayout part in it. The contour is handed over and replaced after each entity
			// kind, so contours never mix kinds.
			BuilderStream contour = new BuilderStream();
			IEnumerator<LwPolyline> enumerator = DomainSettings.BatchBuildPackage(ConnectionType.BatchBuildPackage(document));
			try
			{
				while (ControlConverter.BatchBuildPackage(enumerator))
				{
					LwPolyline lwPolyline = ConfigResolver.BatchBuildPackage(enumerator);
					DatabaseLayout part = new DatabaseLayout();
					List<LwPolylineVertex>.Enumerator enumerator2 = CommandDictionary.BatchBuildPackage(Template.BatchBuildPackage(lwPolyline));
					try
					{
						while (TextFileSite.BatchBuildPackage(ref enumerator2))
						{
							LwPolylineVertex vertex = BuilderLayout.BatchBuildPackage(ref enumerator2);
							Vector2 position = MethodSerializer.BatchBuildPackage(vertex);
							// A two-dimensional vertex position is split into the LineLoader's two
							// coordinates. The LineLoader built here has no zq label.
							ConnectionAttribute.BatchBuildPackage(part.dataInitialized, new LineLoader
							{
								dataInitialized = OptionsCollection.BatchBuildPackage(ref position),
								filterHeader = TextFileTable.BatchBuildPackage(ref position)
							});
						}
					}
					finally
					{
						enumerator2.Dispose();
					}
					PcitureAttribute.BatchBuildPackage(contour.zy, part);
				}
			}
			finally
			{
				// The entity enumerator is disposed in the finally block even if reading a vertex
				// throws. The null check covers the case where getting the enumerator did not
				// produce one.
				if (enumerator != null)
				{
					DiskOptions.BatchBuildPackage(enumerator);
				}
			}
			// A contour is kept only if it received at least one part. For example, a drawing with
			// no lightweight polylines adds nothing here and reuses the same empty contour for the
			// next kind.
			if (ControlHelper.BatchBuildPackage(contour.zy) > 0)
			{
				DiskCollection.BatchBuildPackage(contours, contour);
				contour = new BuilderStream();
			}
			IEnumerator<Polyline> enumerator3 = StubToken.BatchBuildPackage(TemplateOptions.BatchBuildPackage(document));
			try
			{
				while (ControlConverter.BatchBuildPackage(enumerator3))
				{
					Polyline polyline = SelectionQueue.BatchBuildPackage(enumerator3);
					DatabaseLayout part = new DatabaseLayout();
					List<PolylineVertex>.Enumerator enumerator4 = FileFactory.BatchBuildPackage(ConnectionList.BatchBuildPackage(polyline));
					try
					{
						while (PaneSerializer.BatchBuildPackage(ref enumerator4))
						{
							PolylineVertex vertex = ConnectionDictionary.BatchBuildPackage(ref enumerator4);
							// Three-dimensional positions go through the ClientManager/PageFactory
							// pair instead of the two-dimensional pair. Only two coordinates are
							// kept, so height is dropped.
							Vector3 position = LineCollection.BatchBuildPackage(vertex);
							ConnectionAttribute.BatchBuildPackage(part.dataInitialized, new LineLoader
							{
								dataInitialized = ClientManager.BatchBuildPackage(ref position),
								filterHeader = PageFactory.BatchBuildPackage(ref position)
							});
						}
					}
					finally
					{
						enumerator4.Dispose();
					}
					PcitureAttribute.BatchBuildPackage(contour.zy, part);
				}
			}
			finally
			{
				if (enumerator3 != null)
				{
					DiskOptions.BatchBuildPackage(enumerator3);
				}
			}
			if (ControlHelper.BatchBuildPackage(contour.zy) > 0)
			{
				DiskCollection.BatchBuildPackage(contours, contour);
				contour = new BuilderStream();
			}
			IEnumerator<MLine> enumerator5 = DockingPaneSettings.BatchBuildPackage(NodeHelper.BatchBuildPackage(document));
			try
			{
				while (ControlConverter.BatchBuildPackage(enumerator5))
				{
					MLine multiLine = ConfigHelper.BatchBuildPackage(enumerator5);
					DatabaseLayout part = new DatabaseLayout();
					// Multiline vertices are read as two-dimensional positions, just like
					// lightweight polyline vertices.
					List<MLineVertex>.Enumerator enumerator6 = ContextTable.BatchBuildPackage(GroupToken.BatchBuildPackage(multiLine));
					try
					{
						while (StreamAttribute.BatchBuildPackage(ref enumerator6))
						{
							MLineVertex vertex = PathTable.BatchBuildPackage(ref enumerator6);
							Vector2 position = DriveTable.BatchBuildPackage(vertex);
							ConnectionAttribute.BatchBuildPackage(part.dataInitialized, new LineLoader
							{
								dataInitialized = OptionsCollection.BatchBuildPackage(ref position),
								filterHeader = TextFileTable.BatchBuildPackage(ref position)
							});
						}
					}
					finally
					{
						enumerator6.Dispose();
					}
					PcitureAttribute.BatchBuildPackage(contour.zy, part);
				}
			}
			finally
			{
				if (enumerator5 != null)
				{
					DiskOptions.BatchBuildPackage(enumerator5);
				}
			}
			if (ControlHelper.BatchBuildPackage(contour.zy) > 0)
			{
				DiskCollection.BatchBuildPackage(contours, contour);
				contour = new BuilderStream();
			}
			IEnumerator<Line> enumerator7 = ToolboxDesigner.BatchBuildPackage(AssistantSite.BatchBuildPackage(document));
			try
			{
				while (ControlConverter.BatchBuildPackage(enumerator7))
				{
					Line line = MenuItemLoader.BatchBuildPackage(enumerator7);
					DatabaseLayout part = new DatabaseLayout();
					// Each line becomes a part with exactly two vertices, its start and its end,
					// appended in that order.
					Vector3 start = IconDesigner.BatchBuildPackage(line);
					ConnectionAttribute.BatchBuildPackage(part.dataInitialized, new LineLoader
					{
						dataInitialized = ClientManager.BatchBuildPackage(ref start),
						filterHeader = PageFactory.BatchBuildPackage(ref start)
					});
					Vector3 end = PcitureOptions.BatchBuildPackage(line);
					ConnectionAttribute.BatchBuildPackage(part.dataInitialized, new LineLoader
					{
						dataInitialized = ClientManager.BatchBuildPackage(ref end),
						filterHeader = PageFactory.BatchBuildPackage(ref end)
					});
					PcitureAttribute.BatchBuildPackage(contour.zy, part);
				}
			}
			finally
			{
				if (enumerator7 != null)
				{
					DiskOptions.BatchBuildPackage(enumerator7);
				}
			}
			if (ControlHelper.BatchBuildPackage(contour.zy) > 0)
			{
				DiskCollection.BatchBuildPackage(contours, contour);
				contour = new BuilderStream();
			}
			// Points, multiline text and single-line text do not form contours. Each becomes one
			// entry in points, taking its position from the entity's location.
			IEnumerator<netDxf.Entities.Point> enumerator8 = LineFactory.BatchBuildPackage(StreamFactory.BatchBuildPackage(document));
			try
			{
				while (ControlConverter.BatchBuildPackage(enumerator8))
				{
					netDxf.Entities.Point point = DomainEditor.BatchBuildPackage(enumerator8);
					Vector3 position = ImageSerializer.BatchBuildPackage(point);
					// Point entities get a fixed ServerFactory label in zq. The two text kinds
					// take their label from the entity through SelectionSettings and
					// ServerAttribute.
					ConnectionAttribute.BatchBuildPackage(points, new LineLoader
					{
						dataInitialized = ClientManager.BatchBuildPackage(ref position),
						filterHeader = PageFactory.BatchBuildPackage(ref position),
						zq = ServerFactory.BatchBuildPackage(10906)
					});
				}
			}
			finally
			{
				if (enumerator8 != null)
				{
					DiskOptions.BatchBuildPackage(enumerator8);
				}
			}
			IEnumerator<MText> enumerator9 = ActionInvoker.BatchBuildPackage(AddinDictionary.BatchBuildPackage(document));
			try
			{
				while (ControlConverter.BatchBuildPackage(enumerator9))
				{
					MText multiText = FileTable.BatchBuildPackage(enumerator9);
					Vector3 position = OutlineContext.BatchBuildPackage(multiText);
					ConnectionAttribute.BatchBuildPackage(points, new LineLoader
					{
						dataInitialized = ClientManager.BatchBuildPackage(ref position),
						filterHeader = PageFactory.BatchBuildPackage(ref position),
						zq = SelectionSettings.BatchBuildPackage(multiText)
					});
				}
			}
			finally
			{
				if (enumerator9 != null)
				{
					DiskOptions.BatchBuildPackage(enumerator9);
				}
			}
			IEnumerator<Text> enumerator10 = OptionsAttribute.BatchBuildPackage(TemplateContext.BatchBuildPackage(document));
			try
			{
				while (ControlConverter.BatchBuildPackage(enumerator10))
				{
					Text text = CommandSet.BatchBuildPackage(enumerator10);
					Vector3 position = ProjectAttribute.BatchBuildPackage(text);
					ConnectionAttribute.BatchBuildPackage(points, new LineLoader
					{
						dataInitialized = ClientManager.BatchBuildPackage(ref position),
						filterHeader = PageFactory.BatchBuildPackage(ref position),
						zq = ServerAttribute.BatchBuildPackage(text)
					});
				}
			}
			finally
			{
				if (enumerator10 != null)
				{
					DiskOptions.BatchBuildPackage(enumerator10);
				}
			}
			// The list holds at most four contours, one per line-like entity kind that had any
			// parts, in the order lightweight polyline, polyline, multiline, line.
			return contours;
		}
	}
}
