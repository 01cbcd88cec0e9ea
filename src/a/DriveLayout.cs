/*
 * Sends POST requests and turns the JSON text that comes back into lists of BuilderStream objects,
 * each holding nested DatabaseLayout lists of LineLoader value pairs. It also has helpers that
 * read strings, a maximum number or a TextFileQueue out of dictionaries that have already been
 * deserialized. Both fetch methods go through one private sender that writes the body and reads
 * the whole response as text. Each fetch method retries itself recursively with a raised attempt
 * counter when any step throws, from the network call to a failed cast on an unexpected reply
 * shape. The same walk over nested arrays (a dictionary key, then arrays of arrays of entries)
 * appears in three places with different keys and container types, so a change to the reply shape
 * must be made in each. The rest formats a TextFileQueue into one string and writes values into an
 * XmlNode, with a fallback call whenever the value check fails or throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;

namespace a
{
	/// <summary>
	/// Holds only static methods and no instance state, so each method depends on its arguments and
	/// on static values read from MethodStack, TemplateStack and ServerFactory.
	/// </summary>
	internal class DriveLayout
	{
		internal const int dataInitialized = 6;

		/// <summary>
		/// Makes one request: it builds the request, sets options on it, writes postData as the
		/// body, then reads the whole response into a string that is returned as is.
		/// </summary>
		private static string 
		BatchBuildPackage
			(string url, string postData)
		{
			// The url argument is first combined with two ServerFactory strings through
			// MenuAttribute, so the address sent to ContextQueue is not the url exactly as passed
			// in.
			HttpWebRequest httpWebRequest = (HttpWebRequest)ContextQueue.
			BatchBuildPackage(MenuAttribute.BatchBuildPackage(url, 
				ServerFactory.BatchBuildPackage(24603), 
				ServerFactory.BatchBuildPackage(24610)));
			
			DirectoryInfo.BatchBuildPackage(httpWebRequest, 
				ServerFactory.BatchBuildPackage(9989));
			
			SelectionList.BatchBuildPackage(httpWebRequest, 
				ServerFactory.BatchBuildPackage(9980));
			
			TextFileLoader.BatchBuildPackage(httpWebRequest, 
				AssistantStream.BatchBuildPackage((System.Net.Cache.RequestCacheLevel)TemplateStack.BatchBuildPackage(18172)));
			// The extra MemorySerializer step runs either when the ViewInfo check of
			// MethodStack.rf against the empty string fails or when MethodStack.nameEnabled is
			// nonzero.
			if (!ViewInfo.
				BatchBuildPackage(MethodStack.rf, "") || MethodStack.nameEnabled != 0)
			{
				MemorySerializer.BatchBuildPackage(httpWebRequest, DeploymentCollection.
				BatchBuildPackage(MethodStack.rf, MethodStack.nameEnabled));
			}
			string result = "";
			// The body writer is released in the finally block even if writing postData throws,
			// and this happens before the response is requested further down.
			StreamWriter streamWriter = CommandToken.
			BatchBuildPackage(GroupOptions.
			BatchBuildPackage(httpWebRequest));
			try
			{
				DiskStream.BatchBuildPackage(streamWriter, postData);
			}
			finally
			{
				if (streamWriter != null)
				{
					DiskOptions.BatchBuildPackage(streamWriter);
				}
			}
			// One more request setting is applied through IconAttribute after the body is written
			// and before the response is fetched.
			IconAttribute.BatchBuildPackage(httpWebRequest, TemplateStack.BatchBuildPackage(18176));
			WebResponse webResponse = ConfigSet.
			BatchBuildPackage(httpWebRequest);
			// The three nested try/finally blocks release the reader, then the stream, then the
			// response, innermost first. If TemplateScope throws, the exception still reaches the
			// caller after all three are released.
			try
			{
				Stream stream = StreamProvider.
				BatchBuildPackage(webResponse);
				try
				{
					StreamReader streamReader = AddinService.
					BatchBuildPackage(stream);
					try
					{
						result = TemplateScope.
						BatchBuildPackage(streamReader);
					}
					finally
					{
						if (streamReader != null)
						{
							DiskOptions.BatchBuildPackage(streamReader);
						}
					}
				}
				finally
				{
					if (stream != null)
					{
						DiskOptions.BatchBuildPackage(stream);
					}
				}
			}
			finally
			{
				if (webResponse != null)
				{
					DiskOptions.BatchBuildPackage(webResponse);
				}
			}
			return result;
		}

		/// <summary>
		/// Runs two queries built from the same query text and merges their features into one list,
		/// tagging each group with a different kind value. It returns null when neither reply
		/// passes its count threshold.
		/// </summary>
		internal static List<BuilderStream> 
		BatchBuildPackage(int attempt, string query)
		{
			List<BuilderStream> list = null;
			try
			{
				// One serializer, configured once through ViewInvoker, is reused for both replies
				// below.
				JavaScriptSerializer javaScriptSerializer = PluginDesigner.
				BatchBuildPackage();
				ViewInvoker.BatchBuildPackage(javaScriptSerializer, TemplateStack.BatchBuildPackage(18180));
				// First request: both the URL and the second argument to FormConverter come from
				// BitmapAttribute, combining TemplateStack and ServerFactory entries. The query
				// text is merged into the body by FormConverter.
				string value = DriveLayout.
				BatchBuildPackage(BitmapAttribute.
				BatchBuildPackage(TemplateStack.
				BatchBuildPackage(18184), 
				ServerFactory.BatchBuildPackage(24623)), 
				FormConverter.
				BatchBuildPackage(query, BitmapAttribute.BatchBuildPackage(
					TemplateStack.BatchBuildPackage(18188), 
					ServerFactory.BatchBuildPackage(24636))));
				// Malformed JSON makes Deserialize throw. That lands in the catch below and starts
				// a retry, not a partial result.
				Dictionary<string, List<object>> dictionary = javaScriptSerializer.
				Deserialize<Dictionary<string, List<object>>>(value);
				// A reply without the expected key is skipped silently and leaves list unchanged.
				if (ServerOptions.
					BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5775)))
				{
					List<object> features = ConditionManager.
					BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5775));
					// The list is created only when the feature count is above the TemplateStack
					// threshold, so a reply with too few features adds nothing.
					if (ImageEventArgs.BatchBuildPackage(features) > TemplateStack.BatchBuildPackage(18192))
					{
						list = TreeNodeAttribute.BatchBuildPackage();
						VectorSettings.BatchBuildPackage(list, 
							DriveLayout.BatchBuildPackage(TemplateStack.BatchBuildPackage(18196), 
								features));
					}
				}
				// The second request uses ServerFactory entry 24649 in both the URL and the body,
				// where the first used 24623 and 24636.
				value = DriveLayout.
				BatchBuildPackage(BitmapAttribute.BatchBuildPackage(
					TemplateStack.BatchBuildPackage(18200), 
					ServerFactory.BatchBuildPackage(24649)), 
							FormConverter.
							BatchBuildPackage(query, BitmapAttribute.BatchBuildPackage(
								TemplateStack.BatchBuildPackage(18204), 
							ServerFactory.BatchBuildPackage(24649))));
				dictionary = javaScriptSerializer.Deserialize<Dictionary<string, List<object>>>(value);
				if (ServerOptions.
					BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5775)))
				{
					List<object> features2 = ConditionManager.
					BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5775));
					// The list is created here only if the first reply did not already create it,
					// so features from both replies end up in the same list.
					if (ImageEventArgs.
						BatchBuildPackage(features2) > TemplateStack.BatchBuildPackage(18208) && list == null)
					{
						list = TreeNodeAttribute.BatchBuildPackage();
					}
					if (ImageEventArgs.BatchBuildPackage(features2) > TemplateStack.BatchBuildPackage(18212))
					{
						VectorSettings.BatchBuildPackage(list, 
							DriveLayout.BatchBuildPackage(TemplateStack.BatchBuildPackage(18216), 
								features2));
					}
				}
			}
			catch
			{
				// On any exception the attempt counter is compared with a TemplateStack value.
				// When they match, PcitureResolver is called and list is returned as it stood when
				// the exception hit, which may be null or partly filled.
				if (attempt == TemplateStack.BatchBuildPackage(18220))
				{
					PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(24666));
				}
				else
				{
					attempt += TemplateStack.BatchBuildPackage(18224);
					// The recursive call replaces list, so anything gathered before the exception
					// is dropped and both requests are sent again.
					list = DriveLayout.BatchBuildPackage(attempt, query);
				}
			}
			return list;
		}

		/// <summary>
		/// Turns each feature dictionary into one BuilderStream. It stores kind in zx and copies
		/// the nested arrays into DatabaseLayout/LineLoader objects.
		/// </summary>
		private static List<BuilderStream> 
		BatchBuildPackage(int kind, List<object> features)
		{
			List<BuilderStream> list = TreeNodeAttribute.BatchBuildPackage();
			// Every feature yields a BuilderStream, even one without the nested key checked below.
			// In that case the BuilderStream has no DatabaseLayout entries.
			foreach (object current in features)
			{
				BuilderStream builderStream = new BuilderStream();
				// Any element that is not a Dictionary<string, object> throws
				// InvalidCastException. In the fetch callers that exception triggers a retry.
				Dictionary<string, object> dictionary = (Dictionary<string, object>)current;
				builderStream.zv = QueueEditor.
				BatchBuildPackage(MenuSet.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(24715)));
				builderStream.zx[TemplateStack.BatchBuildPackage(18228)] = kind;
				if (Memory.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5790)))
				{
					Dictionary<string, object> dictionary2 = (Dictionary<string, object>)MenuSet.
					BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5790));
					if (Memory.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(24726)))
					{
						object[] array = (object[])MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(24726));
						// The outer loop's start and step both come from TemplateStack, so which
						// inner arrays are read depends on those values and not on a fixed stride.
						for (int i = TemplateStack.BatchBuildPackage(18232); i < array.Length; i += TemplateStack.BatchBuildPackage(18252))
						{
							DatabaseLayout databaseLayout = new DatabaseLayout();
							object[] array2 = (object[])array[i];
							object[] array3 = array2;
							// Each inner element is itself cast to object[], and two of its
							// positions become one LineLoader.
							for (int j = TemplateStack.BatchBuildPackage(18236); j < array3.Length; j += TemplateStack.BatchBuildPackage(18248))
							{
								object pointEntry = array3[j];
								object[] array4 = (object[])pointEntry;
								List<LineLoader> points = databaseLayout.dataInitialized;
								LineLoader lineLoader = new LineLoader();
								// Both LineLoader values go through QueueEditor and then
								// BitmapAttribute.aff, in that order, for each of the two
								// positions.
								lineLoader.filterHeader = 
								BitmapAttribute.aff(QueueEditor.BatchBuildPackage(array4[TemplateStack.BatchBuildPackage(18240)]));
								lineLoader.dataInitialized = 
								BitmapAttribute.aff(QueueEditor.
								BatchBuildPackage(array4[TemplateStack.BatchBuildPackage(18244)]));
								points.
								Add(lineLoader);
							}
							// A DatabaseLayout is added even when its inner array was empty.
							builderStream.zy.Add(databaseLayout);
						}
					}
				}
				list.Add(builderStream);
			}
			return list;
		}

		/// <summary>
		/// Single-request variant: alternate picks one of two URL and body combinations. Each
		/// feature's zx entries are filled from a nested dictionary, and its arrays are read under
		/// a different key than in the two-query method.
		/// </summary>
		internal static List<BuilderStream> 
		BatchBuildPackage(int attempt, string query, bool alternate)
		{
			List<BuilderStream> list = null;
			try
			{
				JavaScriptSerializer javaScriptSerializer = PluginDesigner.
				BatchBuildPackage();
				ViewInvoker.BatchBuildPackage(javaScriptSerializer, TemplateStack.BatchBuildPackage(18256));
				string value = "";
				// The two branches differ only in the TemplateStack entries and in the
				// ServerFactory entry passed for the URL. Both bodies use ServerFactory entry
				// 24623.
				if (alternate)
				{
					value = DriveLayout.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(18260), ServerFactory.BatchBuildPackage(24649)), FormConverter.
						BatchBuildPackage(query, BitmapAttribute.BatchBuildPackage(
							TemplateStack.BatchBuildPackage(18264), 
							ServerFactory.BatchBuildPackage(24623))));
				}
				else
				{
					value = DriveLayout.BatchBuildPackage(BitmapAttribute.BatchBuildPackage(TemplateStack.BatchBuildPackage(18268), 
						ServerFactory.BatchBuildPackage(24623)), FormConverter.
						BatchBuildPackage(query, 
							BitmapAttribute.BatchBuildPackage(
								TemplateStack.BatchBuildPackage(18272), 
							ServerFactory.BatchBuildPackage(24623))));
				}
				// As in the two-query method, a deserialize failure here falls into the catch and
				// causes a retry.
				Dictionary<string, List<object>> dictionary = javaScriptSerializer.Deserialize<Dictionary<string, List<object>>>(value);
				if (ServerOptions.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5775)))
				{
					List<object> features = ConditionManager.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5775));
					// The list is created only above the count threshold, but the loop below runs
					// over every feature whatever the count.
					if (ImageEventArgs.BatchBuildPackage(features) > TemplateStack.BatchBuildPackage(18276))
					{
						list = TreeNodeAttribute.BatchBuildPackage();
					}
					// The enumerator is moved and read through ActionManager and ActionStream, and
					// the finally block disposes it even when a cast inside the loop throws.
					List<object>.Enumerator enumerator = VectorEditor.BatchBuildPackage(features);
					try
					{
						while (ActionManager.BatchBuildPackage(ref enumerator))
						{
							object objectFeature = ActionStream.BatchBuildPackage(ref enumerator);
							BuilderStream builderStream = new BuilderStream();
							Dictionary<string, object> dictionary2 = (Dictionary<string, object>)objectFeature;
							// The value stored here comes from the same key that the two-query
							// converter writes to zv. This variant writes it into zx instead.
							builderStream.zx[TemplateStack.BatchBuildPackage(18280)] = 
							QueueEditor.BatchBuildPackage(MenuSet.
							BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(24715)));
							// When the nested dictionary exists, four of its values are copied
							// into further zx slots. Without it those slots are left as the
							// BuilderStream constructor set them.
							if (Memory.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(6252)))
							{
								Dictionary<string, object> dictionary3 = (Dictionary<string, object>)MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(6252));
								builderStream.zx[TemplateStack.BatchBuildPackage(18284)] = 
								QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(dictionary3, ServerFactory.BatchBuildPackage(24737)));
								builderStream.zx[TemplateStack.BatchBuildPackage(18288)] = 
								QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(dictionary3, ServerFactory.BatchBuildPackage(24748)));
								builderStream.zx[TemplateStack.BatchBuildPackage(18292)] = 
								QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(dictionary3, ServerFactory.BatchBuildPackage(24777)));
								builderStream.zx[TemplateStack.BatchBuildPackage(18296)] = 
								QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(dictionary3, ServerFactory.BatchBuildPackage(24796)));
							}
							// The arrays here are read under ServerFactory key 24819, the same key
							// used by the DatabaseLayout helper further down.
							if (Memory.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(5790)))
							{
								Dictionary<string, object> dictionary4 = (Dictionary<string, object>)MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(5790));
								if (Memory.BatchBuildPackage(dictionary4, ServerFactory.BatchBuildPackage(24819)))
								{
									object[] array = (object[])MenuSet.BatchBuildPackage(dictionary4, ServerFactory.BatchBuildPackage(24819));
									for (int i = TemplateStack.BatchBuildPackage(18300); i < array.Length; i += TemplateStack.BatchBuildPackage(18320))
									{
										DatabaseLayout databaseLayout = new DatabaseLayout();
										object[] array2 = (object[])array[i];
										object[] array3 = array2;
										for (int j = TemplateStack.BatchBuildPackage(18304); j < array3.Length; j += TemplateStack.BatchBuildPackage(18316))
										{
											object pointEntry = array3[j];
											object[] array4 = (object[])pointEntry;
											List<LineLoader> points = databaseLayout.dataInitialized;
											LineLoader lineLoader = new LineLoader();
											lineLoader.filterHeader = 
												BitmapAttribute.aff(QueueEditor.BatchBuildPackage(array4[TemplateStack.BatchBuildPackage(18308)]));
											lineLoader.dataInitialized = BitmapAttribute.aff(
											QueueEditor.BatchBuildPackage(array4[TemplateStack.BatchBuildPackage(18312)]));
											points.Add(lineLoader);
										}
										builderStream.zy.Add(databaseLayout);
									}
								}
							}
							list.Add(builderStream);
						}
					}
					finally
					{
						enumerator.Dispose();
					}
				}
			}
			catch
			{
				// Retry rule as in the two-query method: stop and call PcitureResolver once
				// attempt equals the TemplateStack value, otherwise raise attempt and recurse.
				if (attempt == TemplateStack.BatchBuildPackage(18324))
				{
					PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(24666));
				}
				else
				{
					attempt += TemplateStack.BatchBuildPackage(18328);
					// alternate is passed through unchanged, so every retry repeats the same
					// branch.
					list = DriveLayout.BatchBuildPackage(attempt, query, alternate);
				}
			}
			return list;
		}

		/// <summary>
		/// Parses json and collects one string from each element of a top-level array, taken from a
		/// nested dictionary under two keys. Elements missing either key are skipped, not reported.
		/// </summary>
		internal static List<string>
		BatchBuildPackage(string json)
		{
			JavaScriptSerializer javaScriptSerializer = PluginDesigner.BatchBuildPackage();
			ViewInvoker.BatchBuildPackage(javaScriptSerializer, TemplateStack.BatchBuildPackage(18332));
			Dictionary<string, object> dictionary = javaScriptSerializer.Deserialize<Dictionary<string, object>>(json);
			// This first value of i is overwritten before use whenever the array key exists. When
			// it does not, the empty list from ControlLayout is returned.
			int i = TemplateStack.BatchBuildPackage(18336);
			List<string> list = ControlLayout.BatchBuildPackage();
			if (Memory.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5383)))
			{
				ArrayList arrayList = (ArrayList)MenuSet.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(5383));
				i = TemplateStack.BatchBuildPackage(18340);
				// Elements are read by index through TreeNodeDictionary, and the bound is re-read
				// from PathAttribute on every pass.
				while (i < PathAttribute.BatchBuildPackage(arrayList))
				{
					Dictionary<string, object> dictionary2 = (Dictionary<string, object>)
						TreeNodeDictionary.BatchBuildPackage(arrayList, i);
					if (Memory.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(6252)))
					{
						Dictionary<string, object> dictionary3 = (Dictionary<string, object>)MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(6252));
						if (Memory.BatchBuildPackage(dictionary3, ServerFactory.BatchBuildPackage(6273)))
						{
							Addin.BatchBuildPackage(list, 
								QueueEditor.BatchBuildPackage(MenuSet.BatchBuildPackage(dictionary3, ServerFactory.BatchBuildPackage(6273))));
						}
					}
					i += TemplateStack.BatchBuildPackage(18344);
				}
			}
			return list;
		}

		/// <summary>
		/// Builds DatabaseLayout objects from one feature dictionary, using ArrayList containers
		/// instead of object[]. Without the two keys, the list from ClientResolver is returned
		/// unchanged.
		/// </summary>
		internal static List<DatabaseLayout>
		BatchBuildPackage(Dictionary<string, object> feature)
		{
			List<DatabaseLayout> list = ClientResolver.BatchBuildPackage();
			if (Memory.BatchBuildPackage(feature, ServerFactory.BatchBuildPackage(5790)))
			{
				Dictionary<string, object> dictionary = (Dictionary<string, object>)
					MenuSet.BatchBuildPackage(feature, ServerFactory.BatchBuildPackage(5790));
				if (Memory.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(24819)))
				{
					ArrayList arrayList = (ArrayList)MenuSet.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(24819));
					int k = TemplateStack.BatchBuildPackage(18348);
					while (k < PathAttribute.BatchBuildPackage(arrayList))
					{
						DatabaseLayout databaseLayout = new DatabaseLayout();
						ArrayList arrayList2 = (ArrayList)TreeNodeDictionary.
						BatchBuildPackage(arrayList, k);
						// The inner ArrayList is walked with an IEnumerator obtained through
						// EditorFactory. Each item must be an ArrayList, or the cast throws to the
						// caller, since this method has no catch.
						IEnumerator enumerator = EditorFactory.BatchBuildPackage(arrayList2);
						try
						{
							while (ControlConverter.BatchBuildPackage(enumerator))
							{
								object obj = SolutionTable.BatchBuildPackage(enumerator);
								ArrayList arrayList3 = (ArrayList)obj;
								List<LineLoader> points = databaseLayout.dataInitialized;
								LineLoader lineLoader = new LineLoader();
								// The two TemplateStack positions pick which items of the entry
								// become filterHeader and dataInitialized.
								lineLoader.filterHeader = BitmapAttribute.
								aff(QueueEditor.BatchBuildPackage(
									TreeNodeDictionary.BatchBuildPackage(
											arrayList3, 
											TemplateStack.BatchBuildPackage(18352))));
								lineLoader.dataInitialized = BitmapAttribute.aff(
									QueueEditor.BatchBuildPackage(
										TreeNodeDictionary.BatchBuildPackage(arrayList3, 
										TemplateStack.BatchBuildPackage(18356))));
								points.
								Add(lineLoader);
							}
						}
						finally
						{
							// The enumerator is released only if it implements IDisposable. The
							// finally block makes this happen even when a cast fails mid-walk.
							IDisposable disposable = enumerator as IDisposable;
							if (disposable != null)
							{
								DiskOptions.BatchBuildPackage(disposable);
							}
						}
						list.Add(databaseLayout);
						// Each DatabaseLayout is added before k advances, so an empty inner list
						// still produces an empty DatabaseLayout.
						k += TemplateStack.BatchBuildPackage(18360);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Splits each string and returns the largest number parsed from one chosen piece, or the
		/// starting TemplateStack value if none is larger or values is empty.
		/// </summary>
		internal static int 
		BatchBuildPackage(List<string> values)
		{
			int num = TemplateStack.BatchBuildPackage(18364);
			foreach (string current in values)
			{
				// The separators come from CommandList and the split options from TemplateStack. A
				// string that yields too few pieces makes the indexing below throw
				// IndexOutOfRangeException.
				string[] array = ContextFactory.BatchBuildPackage(current, 
					CommandList.
					BatchBuildPackage(ServerFactory.BatchBuildPackage(7297)), 
						(StringSplitOptions)TemplateStack.BatchBuildPackage(18368));
				int num2 = OptionsInvoker.
				BatchBuildPackage(array[TemplateStack.BatchBuildPackage(18372)]);
				// Example: if the chosen pieces parse to 3, 7 and 5 and the starting value is
				// lower, num becomes 3, then 7, and 7 is returned.
				if (num2 > num)
				{
					num = num2;
				}
			}
			return num;
		}

		/// <summary>
		/// Builds a TextFileQueue from a feature dictionary. If the nested key is absent, the
		/// default built from six TemplateStack.acj values is returned.
		/// </summary>
		internal static TextFileQueue
		BatchBuildPackage(object feature)
		{
			TextFileQueue textFileQueue = new TextFileQueue(TemplateStack.acj(18376), 
				TemplateStack.acj(18384), 
			TemplateStack.acj(18392), TemplateStack.acj(18400), TemplateStack.acj(18408), 
				TemplateStack.acj(18416));
			Dictionary<string, object> dictionary = (Dictionary<string, object>)feature;
			if (Memory.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(6252)))
			{
				Dictionary<string, object> dictionary2 = (Dictionary<string, object>)
					MenuSet.BatchBuildPackage(dictionary, ServerFactory.BatchBuildPackage(6252));
				// These four values are treated as two pairs, obj/obj2 and obj3/obj4, and each
				// pair is completed the same way below.
				object obj = MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(24830));
				object obj2 = MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(24839));
				object obj3 = MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(24848));
				object obj4 = MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(24857));
				// A missing member of a pair copies the other. For example, obj null and obj2
				// holding 12 gives 12 for both. When both are missing, two TemplateStack defaults
				// are used instead.
				if (obj == null && obj2 == null)
				{
					obj = TemplateStack.BatchBuildPackage(18424);
					obj2 = TemplateStack.BatchBuildPackage(18428);
				}
				else if (obj == null)
				{
					obj = obj2;
				}
				else if (obj2 == null)
				{
					obj2 = obj;
				}
				if (obj3 == null && obj4 == null)
				{
					obj3 = TemplateStack.BatchBuildPackage(18432);
					obj4 = TemplateStack.BatchBuildPackage(18436);
				}
				else if (obj3 == null)
				{
					obj3 = obj4;
				}
				else if (obj4 == null)
				{
					obj4 = obj3;
				}
				// The first two constructor arguments are read straight from the dictionary,
				// without the pair filling. A missing key there goes to QueueEditor as is.
				textFileQueue = new TextFileQueue(BitmapAttribute.aff(QueueEditor.
						BatchBuildPackage(MenuSet.
							BatchBuildPackage(dictionary2, 
								ServerFactory.BatchBuildPackage(24866)))), 
												BitmapAttribute.aff(QueueEditor.
BatchBuildPackage(MenuSet.BatchBuildPackage(dictionary2, ServerFactory.BatchBuildPackage(24871)))), 
												BitmapAttribute.aff(QueueEditor.
BatchBuildPackage(obj)), BitmapAttribute.aff(QueueEditor.BatchBuildPackage(obj2)), BitmapAttribute.aff(
QueueEditor.BatchBuildPackage(obj3)), BitmapAttribute.aff(QueueEditor.BatchBuildPackage(obj4)));
			}
			return textFileQueue;
		}

		/// <summary>
		/// Formats a TextFileQueue as one string: ServerFactory labels alternate with six of its
		/// fields, each field passed through CommandEventArgs and then the same MenuAttribute call
		/// with ServerFactory entries 7148 and 7151.
		/// </summary>
		internal static string
		BatchBuildPackage(TextFileQueue extent)
		{
			// The array size and every slot index come from TemplateStack, so they must stay
			// consistent with each other for each slot to be filled.
			string[] array = new string[TemplateStack.BatchBuildPackage(18440)];
			array[TemplateStack.BatchBuildPackage(18444)] = ServerFactory.BatchBuildPackage(24876);
			array[TemplateStack.BatchBuildPackage(18448)] = MenuAttribute.BatchBuildPackage(
				CommandEventArgs.BatchBuildPackage(ref extent.dataInitialized), 
			ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
			array[TemplateStack.BatchBuildPackage(18452)] = ServerFactory.BatchBuildPackage(24905);
			array[TemplateStack.BatchBuildPackage(18456)] = MenuAttribute.BatchBuildPackage(
				CommandEventArgs.BatchBuildPackage(ref extent.filterHeader), 
			ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
			array[TemplateStack.BatchBuildPackage(18460)] = ServerFactory.BatchBuildPackage(24916);
			array[TemplateStack.BatchBuildPackage(18464)] = 
				MenuAttribute.BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref extent.container), 
			ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
			array[TemplateStack.BatchBuildPackage(18468)] = ServerFactory.BatchBuildPackage(25092);
			array[TemplateStack.BatchBuildPackage(18472)] = 
				MenuAttribute.BatchBuildPackage(CommandEventArgs.
				BatchBuildPackage(ref extent.variableLength), 
			ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
			array[TemplateStack.BatchBuildPackage(18476)] = ServerFactory.BatchBuildPackage(25109);
			array[TemplateStack.BatchBuildPackage(18480)] = MenuAttribute.BatchBuildPackage(CommandEventArgs.
				BatchBuildPackage(ref extent.optionsHeader), 
			ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
			array[TemplateStack.BatchBuildPackage(18484)] = ServerFactory.BatchBuildPackage(25126);
			array[TemplateStack.BatchBuildPackage(18488)] = 
				MenuAttribute.BatchBuildPackage(CommandEventArgs.
				BatchBuildPackage(ref extent.nameEnabled), 
			ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151));
			// The last slot holds no field value. It is two ServerFactory strings combined through
			// nested MenuAttribute calls.
			array[TemplateStack.BatchBuildPackage(18492)] = 
				MenuAttribute.BatchBuildPackage(MenuAttribute.BatchBuildPackage(ServerFactory.BatchBuildPackage(25143), 
			ServerFactory.BatchBuildPackage(7297), ServerFactory.BatchBuildPackage(25216)), 
			ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(25223));
			// BookmarkDictionary turns the filled array into the returned string.
			return BookmarkDictionary.BatchBuildPackage(array);
		}

		/// <summary>
		/// Writes value's text into the node that NetworkEventArgs returns for parent and name.
		/// Nothing happens for a null parent.
		/// </summary>
		internal static void
		BatchBuildPackage(XmlNode parent, string name, object value)
		{
			if (parent != null)
			{
				XmlNode xmlNode = NetworkEventArgs.BatchBuildPackage(parent, 
					FormConverter.
					BatchBuildPackage(ServerFactory.BatchBuildPackage(25230), name));
				try
				{
					// The value is converted by QueueEditor and passed through MenuAttribute with
					// ServerFactory entry 217 and the empty string. StubInvoker then compares that
					// result with the empty string to choose between writing and the fallback.
					if (StubInvoker.BatchBuildPackage(MenuAttribute.
						BatchBuildPackage(QueueEditor.
							BatchBuildPackage(value), 
						ServerFactory.BatchBuildPackage(217), ""), ""))
					{
						StubSerializer.
							BatchBuildPackage(xmlNode, QueueEditor.BatchBuildPackage(value));
					}
					else
					{
						// The ResourceCollection fallback gets both parent and the new node. It is
						// reached on a failed check and on any exception, so both paths end the
						// same way.
						ResourceCollection.BatchBuildPackage(parent, xmlNode);
					}
				}
				catch
				{
					ResourceCollection.BatchBuildPackage(parent, xmlNode);
				}
			}
		}

		/// <summary>
		/// Counterpart that works on what MenuItemStream returns for parent. A null value, a failed
		/// text check or any exception all lead to the same PartitionCollection call with name.
		/// </summary>
		internal static void
		FindAssistant(XmlNode parent, string name, object value)
		{
			try
			{
				if (parent != null)
				{
					if (value == null)
					{
						PartitionCollection.BatchBuildPackage(MenuItemStream.BatchBuildPackage(parent), name);
					}
					else if (StubInvoker.BatchBuildPackage(MenuAttribute.
						BatchBuildPackage(QueueEditor.BatchBuildPackage(value), 
					ServerFactory.BatchBuildPackage(217), ""), ""))
					{
						// Only here is the value's text handed on, through QueueInvoker, to what
						// AssistantLoader returns for name.
						QueueInvoker.BatchBuildPackage(AssistantLoader.
						BatchBuildPackage(MenuItemStream.BatchBuildPackage(parent), name), QueueEditor.BatchBuildPackage(value));
					}
					else
					{
						PartitionCollection.BatchBuildPackage(MenuItemStream.BatchBuildPackage(parent), name);
					}
				}
			}
			catch
			{
				// This catch is reached only after the null check on parent has passed, because
				// nothing before that check can throw.
				PartitionCollection.BatchBuildPackage(MenuItemStream.BatchBuildPackage(parent), name);
			}
		}
	}
}
