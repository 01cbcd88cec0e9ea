/*
 * Exports land contours. DetachTemplate downloads text from a URL: it tries a WebClient first,
 * then an HttpWebRequest, and returns an empty string if it is interrupted or both attempts fail.
 * The static BatchBuildPackage overload transforms the points of a block's fragments in place, and
 * aeg writes point coordinates to a text file. ClearColumns sorts blocks by name and groups them
 * into parent entries holding child blocks, using the name tests and the numeric key parser. aeh
 * writes those groups to a DXF document, drawing fragments through DxFReviewerClient, which shares
 * a bounding dictionary by reference so the view can be fitted before saving.
 */
using netDxf;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace a
{
	internal partial class MethodStack : System.Windows.Forms.Form
	{
		// Получить данные с сервера
		private string DetachTemplate(string url)
		{
			// The client is created and configured before the interruption check, so it exists
			// even when the method returns early.
			WebClient client = MethodSite.BatchBuildPackage();
			PartitionLayout.BatchBuildPackage(client, SymbolContext.BatchBuildPackage());
			
			// The result starts empty, so an empty reply and a failed download both reach the
			// caller as an empty string.
			string query = "";
			
			// Обработка прерывания
			if (ViewManager.BatchBuildPackage(tz))
			{
                // When the check on tz succeeds, nothing is requested and no progress is reported.
                return "";
			}
			
			// Сообщить о ходе скачивания
			int progress = TemplateStack.BatchBuildPackage(21748);
			// The progress arguments are an array whose size, slots and first two values are read
			// from TemplateStack, plus one string from ServerFactory; together with tz and
			// progress they go to XmlFileAttribute.
			object[] progressState = new object[TemplateStack.BatchBuildPackage(21752)];
			progressState[TemplateStack.BatchBuildPackage(21756)] = TemplateStack.BatchBuildPackage(21760);
			progressState[TemplateStack.BatchBuildPackage(21764)] = TemplateStack.BatchBuildPackage(21768);
			progressState[TemplateStack.BatchBuildPackage(21772)] = ServerFactory.BatchBuildPackage(30818);
			XmlFileAttribute.BatchBuildPackage(tz, progress, progressState);
	            
			try
			{
				// First attempt: a cache policy built from a RequestCacheLevel constant is set on
				// the client, then the URL is downloaded as a string; any exception falls through
				// to the fallback below.
				ServerEditor.BatchBuildPackage(client, AssistantStream.BatchBuildPackage((System.Net.Cache.RequestCacheLevel)TemplateStack.BatchBuildPackage(21776)));
				query = TreeNodeResolver.BatchBuildPackage(client, PackageEventArgs.BatchBuildPackage(url));
			}
			catch
			{
				// Повторная попытка через HttpWebRequest
				try
				{
					// ContextQueue creates a request for the URL and it is cast to HttpWebRequest;
					// a non-HTTP request makes the cast throw, which the inner catch turns into an
					// empty result.
					HttpWebRequest httpRequest = (HttpWebRequest)ContextQueue.BatchBuildPackage(url);
					// These settings must all be applied before ConfigSet obtains the response,
					// because an HttpWebRequest cannot be changed once it has been sent.
					SelectionList.BatchBuildPackage(httpRequest, ServerFactory.BatchBuildPackage(30590));
					PageInfo.BatchBuildPackage(httpRequest, ServerFactory.BatchBuildPackage(9989));
					NetworkLayout.BatchBuildPackage(httpRequest, DeploymentOptions.BatchBuildPackage());
					DriveSerializer.BatchBuildPackage(httpRequest, TemplateStack.BatchBuildPackage(21780) != 0);
					ConnectionQueue.BatchBuildPackage(httpRequest, ServerFactory.BatchBuildPackage(30919));
					
					// The nested usings dispose the reader, the stream and the response in reverse
					// order, even if reading throws.
					using (WebResponse httpResponse = ConfigSet.BatchBuildPackage(httpRequest))
					using (Stream stream = StreamProvider.BatchBuildPackage(httpResponse))
					using (StreamReader reader = AddinService.BatchBuildPackage(stream))
					{
						// The whole response body is read into query.
						query = TemplateScope.BatchBuildPackage(reader);
					}
				}
				catch
				{
					// При ошибке скачивания данных
					return "";
				}
			}
			
			return query;
		}
		
		// Преобразовать точки всех фрагментов контура
		internal static void BatchBuildPackage(BuilderStream zone, bool includeLandmark, NetworkDesigner coords, NetworkDesigner points, DockingPaneScope kilometrs, DockingPaneScope boundaryCondition)
		{
            // Points are replaced by index rather than through a foreach over dataInitialized,
            // because writing into a list while enumerating it would throw.
            foreach (DatabaseLayout fragment in zone.zy)
            {
	            // The start index and the step both come from TemplateStack; the loop ends at the
	            // count that PathDesigner reports for the fragment's point list.
	            int i = TemplateStack.BatchBuildPackage(21784);
            	while (i < PathDesigner.BatchBuildPackage(fragment.dataInitialized))
            	{
            		LineLoader current = DiskHelper.BatchBuildPackage(fragment.dataInitialized, i);
	            	// The three coordinate fields of the source point go by reference, together
	            	// with the four parameter sets, to OptionsList, which produces the transformed
	            	// point.
	            	LineLoader current2 = OptionsList.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref current.dataInitialized), CommandEventArgs.BatchBuildPackage(ref current.filterHeader), CommandEventArgs.BatchBuildPackage(ref current.container), coords, points, kilometrs, boundaryCondition);
	            	
	            	if (includeLandmark)
	            	{
	            		// When includeLandmark is set, the result is transformed a second time
	            		// with the instance-independent value qy; after that the zq of the source
	            		// point is copied over, so the output keeps the source's zq whatever the
	            		// transforms return.
	            		current2 = BatchBuildPackage(current2, qy);
	            	}
	            	
	            	// Данные объекта
	            	current2.zq = current.zq;
	            	
	            	// The new point is written back at the same index, so the caller's fragments
	            	// hold the transformed coordinates afterwards.
	            	DockingPaneService.BatchBuildPackage(fragment.dataInitialized, i, current2);
		            i += TemplateStack.BatchBuildPackage(21788);
            	}
	        }
		}
		
		// Записать координаты точек в файл
		private void aeg(List<BuilderStream> zone, string filePath)
		{
			// The writer is opened with a flag and a further setting read from helpers; the using
			// block closes it even if formatting throws.
			using (StreamWriter fileStreamCoords = FunctionLayout.BatchBuildPackage(filePath, TemplateStack.BatchBuildPackage(21792) != 0, Page.BatchBuildPackage()))
			{
				string pointNumber = "";
				string xTitle = "";
				// Whether qv and its ds are set decides the header text, the title handed to the
				// coordinate formatter and the hideBoundry mode, which is read from a different
				// constant in that case.
				bool hideBoundry = TemplateStack.BatchBuildPackage(21796) != 0;
				if (qv != null && qv.ds != null)
				{
					pointNumber = ServerFactory.BatchBuildPackage(25941);
					xTitle = ServerFactory.BatchBuildPackage(2282);
					hideBoundry = (byte)TemplateStack.BatchBuildPackage(21800) != 0;
				}
				else
				{
					xTitle = ServerFactory.BatchBuildPackage(16617);
					pointNumber = ServerFactory.BatchBuildPackage(25998);
				}
				
				//Запись заголовка
				ViewScope.BatchBuildPackage(fileStreamCoords, pointNumber);
				
				// Both branches write one line per point: zq, a separator, the dataInitialized
				// coordinate, a separator, then the filterHeader coordinate. After each fragment
				// they write an extra line from ServerFactory; only the coordinate formatting
				// differs between them.
				if (hideBoundry)
				{
					foreach (BuilderStream block in zone)
					{
						foreach (DatabaseLayout fragment in block.zy)
						{
							foreach (LineLoader cellItem in fragment.dataInitialized)
							{
								// pointNumber is reused as the line buffer once the header has
								// been written.
								pointNumber = FormConverter.BatchBuildPackage(cellItem.zq, ServerFactory.BatchBuildPackage(2820));
								
								StoreAttribute xmlGeoCell = new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref cellItem.dataInitialized));
								// In this branch each coordinate is wrapped in a StoreAttribute
								// and formatted with rl, rm, a constant flag and captionDisposed.
								pointNumber = ServerResolver.BatchBuildPackage(pointNumber, xmlGeoCell.BatchBuildPackage(rl, rm, TemplateStack.BatchBuildPackage(21804) != 0, captionDisposed), ServerFactory.BatchBuildPackage(2820));
								xmlGeoCell = new StoreAttribute(CommandEventArgs.BatchBuildPackage(ref cellItem.filterHeader));
								pointNumber = FormConverter.BatchBuildPackage(pointNumber, xmlGeoCell.BatchBuildPackage(rl, rm, TemplateStack.BatchBuildPackage(21808) != 0, captionDisposed));
								ViewScope.BatchBuildPackage(fileStreamCoords, pointNumber);
							}
							ViewScope.BatchBuildPackage(fileStreamCoords, ServerFactory.BatchBuildPackage(26067));
						}
					}
				}
				else
				{
					foreach (BuilderStream block in zone)
					{
						foreach (DatabaseLayout fragment in block.zy)
						{
							foreach (LineLoader cellItem in fragment.dataInitialized)
							{
								pointNumber = FormConverter.BatchBuildPackage(cellItem.zq, ServerFactory.BatchBuildPackage(2820));
								// In this branch each coordinate is formatted by MethodCollection
								// with xTitle, then passed through MenuAttribute with two further
								// strings.
								pointNumber = ServerResolver.BatchBuildPackage(pointNumber, MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref cellItem.dataInitialized, xTitle), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)), ServerFactory.BatchBuildPackage(2820));
								pointNumber = FormConverter.BatchBuildPackage(pointNumber, MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref cellItem.filterHeader, xTitle), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
								ViewScope.BatchBuildPackage(fileStreamCoords, pointNumber);
							}
							ViewScope.BatchBuildPackage(fileStreamCoords, ServerFactory.BatchBuildPackage(26067));
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Compares a measure of value, taken against the ServerFactory 7297 string, with a
		/// constant and returns one of two constant flags; ClearColumns uses this test to start
		/// parent entries.
		/// </summary>
		internal static bool DxFReviewerCustomer(string value)
		{
			if (LineDesigner.BatchBuildPackage(WindowAttribute.FindAssistant(ComponentSite.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), value)) == TemplateStack.BatchBuildPackage(21812))
			{
				return TemplateStack.BatchBuildPackage(21816) != 0;
			}
			
			return TemplateStack.BatchBuildPackage(21820) != 0;
		}
		
		/// <summary>
		/// Uses the same measure as DxFReviewerCustomer against a different constant; ClearColumns
		/// uses it to recognise child blocks.
		/// </summary>
		internal static bool DxFReviewerProvider(string value)
		{
			if (LineDesigner.BatchBuildPackage(WindowAttribute.FindAssistant(ComponentSite.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), value)) == TemplateStack.BatchBuildPackage(21824))
			{
				return TemplateStack.BatchBuildPackage(21828) != 0;
			}
			
			return TemplateStack.BatchBuildPackage(21832) != 0;
		}
		
		/// <summary>
		/// Tests the block's name zv against value through DeviceToken; ClearColumns uses it to
		/// decide whether a child belongs to the current parent name.
		/// </summary>
		internal static bool DxFReviewerFacade(string value, BuilderStream polygonLand)
		{
			if (DeviceToken.BatchBuildPackage(polygonLand.zv, value))
			{
				return TemplateStack.BatchBuildPackage(21836) != 0;
			}
			
			return TemplateStack.BatchBuildPackage(21840) != 0;
		}
		
		/// <summary>
		/// Splits name on the ServerFactory 7297 string and rebuilds it from three of its parts,
		/// with that string between them; a name with fewer parts than the indexes read here throws
		/// IndexOutOfRangeException.
		/// </summary>
		internal static string SelectResource(string name)
		{
			string[] cellArray = ContextFactory.BatchBuildPackage(name, CommandList.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), (StringSplitOptions)TemplateStack.BatchBuildPackage(21844));
			string[] cellArray2 = new string[TemplateStack.BatchBuildPackage(21848)];
			cellArray2[TemplateStack.BatchBuildPackage(21852)] = cellArray[TemplateStack.BatchBuildPackage(21856)];
			cellArray2[TemplateStack.BatchBuildPackage(21860)] = ServerFactory.BatchBuildPackage(7297);
			cellArray2[TemplateStack.BatchBuildPackage(21864)] = cellArray[TemplateStack.BatchBuildPackage(21868)];
			cellArray2[TemplateStack.BatchBuildPackage(21872)] = ServerFactory.BatchBuildPackage(7297);
			cellArray2[TemplateStack.BatchBuildPackage(21876)] = cellArray[TemplateStack.BatchBuildPackage(21880)];
			return BookmarkDictionary.BatchBuildPackage(cellArray2);
		}

        // Подготовить перечень прорисовываемых блоков
        internal static List<ControlSerializer> ClearColumns(List<BuilderStream> zone)
        {
			// Перечень заливок
			List<ControlSerializer> landSort = BitmapOptions.BatchBuildPackage();
			
			// Сортировка блоков
			if (we == null)
			{
				// The key selector is created on first use and kept in a static field, so later
				// calls reuse it.
				we = new Func<BuilderStream, string>(BatchBuildPackage);
			}
			// ToList gives a new sorted list; only the local zone is replaced, and the caller's
			// list keeps its order.
			zone = System.Linq.Enumerable.ToList<BuilderStream>(System.Linq.Enumerable.OrderBy<BuilderStream, string>(zone, we));
			
			// oldName holds the name of the parent that children are matched against; currentLand
			// is a placeholder until the first parent entry is made.
			string oldName = ServerFactory.BatchBuildPackage(217);
			ControlSerializer currentLand = new ControlSerializer();
			foreach (BuilderStream block in zone)
			{
				// A parent entry copies the block's flag aaf, its name, its fragments zy and its
				// three optional block collections; aaj gets a numeric key parsed from the name
				// for the later sort.
				if (DxFReviewerCustomer(block.zv))
				{
					oldName = block.zv;
					currentLand = new ControlSerializer();
					currentLand.aak = block.aaf;
					currentLand.dataInitialized = oldName;
					currentLand.aaj = DxFReviewerConnection(oldName, TemplateStack.BatchBuildPackage(21888) != 0);
					currentLand.aai = block.zy;
					currentLand.optionsHeader = block.container;
					currentLand.container = block.aac;
					currentLand.filterHeader = block.aab;
					NodeToken.BatchBuildPackage(landSort, currentLand);
				}
				else if (DxFReviewerProvider(block.zv))
				{
					// Because the blocks are sorted by name, a child usually follows its parent
					// and matches oldName; otherwise a parent name is rebuilt with SelectResource
					// and a new entry is made, and following siblings then match that name.
					if (DxFReviewerFacade(oldName, block))
					{
						// The child's sort key aad is parsed from its own name, using the other
						// parsing mode.
						block.aad = DxFReviewerConnection(block.zv, TemplateStack.BatchBuildPackage(21892) != 0);
						DiskCollection.BatchBuildPackage(currentLand.aah, block);
					}
					else
					{
						oldName = SelectResource(block.zv);
						currentLand = new ControlSerializer();
						currentLand.dataInitialized = oldName;
						currentLand.aaj = DxFReviewerConnection(oldName, TemplateStack.BatchBuildPackage(21896) != 0);
						DiskCollection.BatchBuildPackage(currentLand.aah, block);
						NodeToken.BatchBuildPackage(landSort, currentLand);
					}
				}
			}
			
			// Отсортировать коллекции подобъектов в объектах
            if (wf == null)
            {
            	wf = new Func<ControlSerializer, double>(BatchBuildPackage);
            }
            // Parents are ordered by aaj, and then the children inside each parent by aad; OrderBy
            // keeps the order of equal keys.
            landSort = System.Linq.Enumerable.ToList<ControlSerializer>(System.Linq.Enumerable.OrderBy<ControlSerializer, double>(landSort, wf));
			
			foreach (ControlSerializer current in landSort)
			{
                if (wg == null)
                {
                	wg = new Func<BuilderStream, double>(aer);
                }
				current.aah = System.Linq.Enumerable.ToList<BuilderStream>(System.Linq.Enumerable.OrderBy<BuilderStream, double>(current.aah, wg));
			}
			
			return landSort;
		}

		// Cached sort keys of ClearColumns: blocks by name, parents by number, children by their
		// own number.
		private static Func<BuilderStream, string> we;
		private static Func<ControlSerializer, double> wf;
		private static Func<BuilderStream, double> wg;

		/// <summary>
		/// Key selectors for the cached delegates: the block name, the parent key and the child
		/// key.
		/// </summary>
		private static string BatchBuildPackage(BuilderStream block)
		{
			return block.zv;
		}

		private static double BatchBuildPackage(ControlSerializer land)
		{
			return land.aaj;
		}

		private static double aer(BuilderStream block)
		{
			return block.aad;
		}

        /// <summary>
        /// Splits value on the ServerFactory 7297 string and parses one part with
        /// BitmapAttribute.aff; the integer flag picks which part. A value with too few parts gives
        /// a fallback from TemplateStack.acj instead of throwing.
        /// </summary>
        private static double DxFReviewerConnection(string value, bool integer)
        {
            string[] cellArray = ContextFactory.BatchBuildPackage(value, CommandList.BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), (StringSplitOptions)TemplateStack.BatchBuildPackage(21912));
			if (cellArray.Length >= TemplateStack.BatchBuildPackage(21916))
			{
				if (integer)
				{
					return BitmapAttribute.aff(cellArray[TemplateStack.BatchBuildPackage(21920)]);
				}
				else
				{
					if (cellArray.Length >= TemplateStack.BatchBuildPackage(21924))
					{
						return BitmapAttribute.aff(cellArray[TemplateStack.BatchBuildPackage(21928)]);
					}
					else
					{
						return TemplateStack.acj(21932);
					}
				}
			}
			else
			{
				return TemplateStack.acj(21940);
			}
		}

        // Найти или создать слой
        private void DxFReviewerQuery(string name, DxfDocument drawing)
        {
            // A layer is added only when the lookup by name returns null, so calling this before
            // every block adds no duplicate layers and makes the next lookup by name succeed.
            if (ConnectionFactory.BatchBuildPackage(QueueLayout.BatchBuildPackage(drawing), name) == null)
            {
                netDxf.Tables.Layer currentLayer = QueueProvider.BatchBuildPackage(name);
                DatabaseContext.BatchBuildPackage(QueueLayout.BatchBuildPackage(drawing), currentLayer);
            }
        }

        // Выгрузить контуры в DXF
        internal void aeh(List<BuilderStream> zone, string fileSave)
		{
			// drawing is filled layer by layer below and saved at the end.
			DxfDocument drawing = NetworkType.BatchBuildPackage();

			// Перечень заливок
			List<ControlSerializer> landSort = BitmapOptions.BatchBuildPackage();
			// The result of ClearColumns replaces the empty list created just above.
			landSort = ClearColumns(zone);
			// pmAnchorShort stays null until DxFReviewerClient sees the first point, so it also
			// records whether anything was drawn.
			System.Collections.Generic.Dictionary<string, double> pmAnchorShort = null;

			// The boundary layer is added once; DxFReviewerClient puts the labels on it.
			netDxf.Tables.Layer boundaryLayer = QueueProvider.BatchBuildPackage(ServerFactory.BatchBuildPackage(31117));
			DatabaseContext.BatchBuildPackage(QueueLayout.BatchBuildPackage(drawing), boundaryLayer);
			foreach (ControlSerializer current in landSort)
			{
				netDxf.AciColor layerColor = GroupService.BatchBuildPackage();
				// The parent's colour depends on aak, which ClearColumns copied from the block's
				// aaf.
				if (current.aak)
				{
					layerColor = GroupList.BatchBuildPackage();
				}
				
				foreach (DatabaseLayout fragment in current.aai)
				{
					// The parent's own fragments go on a fixed layer and are labelled with the
					// parent's name.
					DxFReviewerQuery(ServerFactory.BatchBuildPackage(31138), drawing);
					DxFReviewerClient(fragment, drawing, layerColor, ref pmAnchorShort, boundaryLayer, ConnectionFactory.BatchBuildPackage(QueueLayout.BatchBuildPackage(drawing), ServerFactory.BatchBuildPackage(31138)), current.dataInitialized);
				}
				
				foreach (BuilderStream block in current.aah)
				{
					netDxf.AciColor layerColor2 = GroupService.BatchBuildPackage();
					string DXFLayerPy = ServerFactory.BatchBuildPackage(31161);
					
					// A child goes on one of two layers with a matching colour, chosen by its aae
					// flag.
					if (block.aae)
					{
						layerColor2 = BookmarkToken.BatchBuildPackage();
						DXFLayerPy = ServerFactory.BatchBuildPackage(31186);
					}
					
					DxFReviewerQuery(DXFLayerPy, drawing);
					
					foreach (DatabaseLayout fragment in block.zy)
					{
						DxFReviewerClient(fragment, drawing, layerColor2, ref pmAnchorShort, boundaryLayer, ConnectionFactory.BatchBuildPackage(QueueLayout.BatchBuildPackage(drawing), DXFLayerPy),
						            block.zv);
					}
				}
				
				// The three optional collections are each drawn on their own layer with their own
				// colour; null collections are skipped.
				if (current.optionsHeader != null)
				{
					foreach (BuilderStream block in current.optionsHeader)
					{
						DxFReviewerQuery(ServerFactory.BatchBuildPackage(31217), drawing);
						foreach (DatabaseLayout fragment in block.zy)
						{
							DxFReviewerClient(fragment, drawing, StoreProvider.BatchBuildPackage(), ref pmAnchorShort, boundaryLayer, ConnectionFactory.BatchBuildPackage(QueueLayout.BatchBuildPackage(drawing), ServerFactory.BatchBuildPackage(31217)),
							            block.zv);
						}
					}
				}
				
				if (current.container != null)
				{
					foreach (BuilderStream block in current.container)
					{
						DxFReviewerQuery(ServerFactory.BatchBuildPackage(31238), drawing);
						foreach (DatabaseLayout fragment in block.zy)
						{
							DxFReviewerClient(fragment, drawing, ContextToken.BatchBuildPackage(), ref pmAnchorShort, boundaryLayer, ConnectionFactory.BatchBuildPackage(QueueLayout.BatchBuildPackage(drawing), ServerFactory.BatchBuildPackage(31238)),
							            block.zv);
						}
					}
				}
				
				if (current.filterHeader != null)
				{
					foreach (BuilderStream block in current.filterHeader)
					{
						DxFReviewerQuery(ServerFactory.BatchBuildPackage(31247), drawing);
						foreach (DatabaseLayout fragment in block.zy)
						{
							DxFReviewerClient(fragment, drawing, ContextType.BatchBuildPackage(), ref pmAnchorShort, boundaryLayer, ConnectionFactory.BatchBuildPackage(QueueLayout.BatchBuildPackage(drawing), ServerFactory.BatchBuildPackage(31247)),
							            block.zv);
						}
					}
				}
			}

			// Установить вид
			netDxf.Tables.View currentView = ToolbarContext.BatchBuildPackage(ServerFactory.BatchBuildPackage(31258));
			// The view is set only when at least one point was drawn. The centre uses the sum of
			// each pair of stored extremes divided by a constant; one view setting gets the
			// filterHeader range and the other the dataInitialized range.
			if (pmAnchorShort != null)
			{
			ConditionSettings.BatchBuildPackage(currentView, new netDxf.Vector3((StreamManager.BatchBuildPackage(pmAnchorShort, ServerFactory.BatchBuildPackage(31279)) + StreamManager.BatchBuildPackage(pmAnchorShort, ServerFactory.BatchBuildPackage(31288))) / TemplateStack.acj(21948), (StreamManager.BatchBuildPackage(pmAnchorShort, ServerFactory.BatchBuildPackage(31297)) +
				StreamManager.BatchBuildPackage(pmAnchorShort, ServerFactory.BatchBuildPackage(31306))) / TemplateStack.acj(21956), TemplateStack.acj(21964)));
			ConditionInfo.BatchBuildPackage(currentView, StreamManager.BatchBuildPackage(pmAnchorShort, ServerFactory.BatchBuildPackage(31297)) - StreamManager.BatchBuildPackage(pmAnchorShort, ServerFactory.BatchBuildPackage(31306)));
			RegistryService.BatchBuildPackage(currentView, StreamManager.BatchBuildPackage(pmAnchorShort, ServerFactory.BatchBuildPackage(31279)) - StreamManager.BatchBuildPackage(pmAnchorShort, ServerFactory.BatchBuildPackage(31288)));
			}
			// The view mode is applied even when no centre or size was set.
			NodeOptions.BatchBuildPackage(currentView, (netDxf.Tables.ViewMode)TemplateStack.BatchBuildPackage(21972));

			// Сохранить
			DialogSite.BatchBuildPackage(drawing, fileSave, TemplateStack.BatchBuildPackage(21976) != 0);

			// This clears only the local reference; the document was already written by the save
			// above.
			drawing = null;
		}

        // Построить фрагмент контура
        internal void DxFReviewerClient(DatabaseLayout lands, DxfDocument drawing, netDxf.AciColor oneColor, ref System.Collections.Generic.Dictionary<string, double> pmAnchor, netDxf.Tables.Layer boundaryLayer, netDxf.Tables.Layer beginLayer, string names = "")
		{
			// One lightweight polyline is built per fragment; a fragment without points still adds
			// an empty polyline and leaves pmAnchor untouched.
			netDxf.Entities.LwPolyline dxPolylineCoords = PcitureStream.BatchBuildPackage();

			// After the first point, textOn is reassigned from a constant, so whether later points
			// run the label step depends on that value.
			bool textOn = TemplateStack.BatchBuildPackage(21980) != 0;
			foreach (LineLoader point in lands.dataInitialized)
			{
                if (textOn)
                {
                    // Подписи
                	if (StubInvoker.BatchBuildPackage(names, ""))
                	{
                		// The label is placed at a point that BitmapAttribute.DetachTemplate
                		// derives from the fragment's points, with X taken from filterHeader and Y
                		// from dataInitialized, and it gets the fragment's colour on
                		// boundaryLayer.
                		LineLoader poi2 = BitmapAttribute.DetachTemplate(lands.dataInitialized);
                		netDxf.Entities.MText MTextWords = NodeType.BatchBuildPackage(names, new netDxf.Vector3(poi2.filterHeader, poi2.dataInitialized, TemplateStack.acj(21984)), TemplateStack.acj(21992), TemplateStack.acj(22000));
                		LineType.BatchBuildPackage(MTextWords, (netDxf.Entities.MTextAttachmentPoint)TemplateStack.BatchBuildPackage(22008));
                		ToolbarAttribute.BatchBuildPackage(MTextWords, oneColor);
                		Lanvano.Form.BatchBuildPackage(MTextWords, boundaryLayer);
                		ClientStack.BatchBuildPackage(drawing, MTextWords);
                	}

                	textOn = TemplateStack.BatchBuildPackage(22012) != 0;
                }

                // pmAnchor is passed by reference, so it is created at the first point of the
                // whole export and shared by all later fragments; seeding all four keys with that
                // point means every comparison starts from a real coordinate.
                if (pmAnchor == null)
                {
                    pmAnchor = DiskInfo.BatchBuildPackage();
                    SymbolStack.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31288), point.dataInitialized);
                    SymbolStack.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31279), point.dataInitialized);
                    SymbolStack.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31306), point.filterHeader);
                    SymbolStack.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31297), point.filterHeader);
                }

                // A key is overwritten when its stored value is larger than the point's, so it
                // keeps the minimum. For dataInitialized values 5, 3 and 8, this key becomes 5,
                // then 3, and stays 3, while the key below goes 5, 5, 8.
                if (StreamManager.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31288)) > point.dataInitialized)
                {
                    DirectoryProvider.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31288), point.dataInitialized);
                }

                if (StreamManager.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31279)) < point.dataInitialized)
                {
                    DirectoryProvider.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31279), point.dataInitialized);
                }

                if (StreamManager.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31306)) > point.filterHeader)
                {
                    DirectoryProvider.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31306), point.filterHeader);
                }

                if (StreamManager.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31297)) < point.filterHeader)
                {
                    DirectoryProvider.BatchBuildPackage(pmAnchor, ServerFactory.BatchBuildPackage(31297), point.filterHeader);
                }

                // The vertex uses filterHeader as X and dataInitialized as Y, the same order as
                // the label position.
                netDxf.Entities.LwPolylineVertex vx2 = PartitionSite.BatchBuildPackage(point.filterHeader, point.dataInitialized, TemplateStack.acj(22016));
                FileScope.BatchBuildPackage(Template.BatchBuildPackage(dxPolylineCoords), vx2);
            }

            // A flag from a constant, the layer and the colour are set after all vertices are
            // added, and only then is the polyline added to the document.
            OptionsSettings.BatchBuildPackage(dxPolylineCoords, TemplateStack.BatchBuildPackage(22024) != 0);
			Lanvano.Form.BatchBuildPackage(dxPolylineCoords, beginLayer);
            ToolbarAttribute.BatchBuildPackage(dxPolylineCoords, oneColor);

			ClientStack.BatchBuildPackage(drawing, dxPolylineCoords);
		}
	}
}
