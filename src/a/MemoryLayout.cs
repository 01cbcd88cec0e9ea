/*
 * Fetches records for lists of ids in batches, sorts them by two flags, and for the flagged ones
 * requests a byte payload covering a box around them, then pairs those records with the payload's
 * own records by position. The public method drains a pending id list, with primary ids first and
 * secondary ids when that list is empty. It passes each batch to MethodStack.ViewList and splits
 * the returned items into four lists. When enough flagged items exist, it widens a box over them
 * with the two private bounds helpers, builds layer and query strings from their keys, and retries
 * a web request whose JSON reply gives an extent, a scale source and a link to the bytes. The
 * matching helper pairs items with the reply's items, and the public method merges them into the
 * EditorType result; a cancelled BackgroundWorker makes it return null at several points.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Net.Cache;
using System.ComponentModel;

namespace a {
	/// <summary>
	/// Holds only three table-derived settings as state, and nothing in this class writes them
	/// after initialization, so calls share no changing data.
	/// </summary>
	internal static class MemoryLayout {
		/// <summary>
		/// Predicate holder used to count list entries: BatchBuildPackage reports whether a value
		/// exactly equals dataInitialized, so the matching helper can count how many stored
		/// distances equal the one just computed.
		/// </summary>
		private sealed class DatabaseConverter {
			public double dataInitialized;

			public bool BatchBuildPackage(double d) {
				return d == dataInitialized;
			}
		}
		/// <summary>
		/// Passed together with container into every MethodStack.ViewList the public method
		/// creates.
		/// </summary>
		private static int dataInitialized = TemplateStack.BatchBuildPackage ( 30472 );
		/// <summary>
		/// Upper limit on how many pending ids go into one batch.
		/// </summary>
		private static int filterHeader = TemplateStack.BatchBuildPackage ( 30476 );
		private static int container = TemplateStack.BatchBuildPackage ( 30480 );
		/// <summary>
		/// Builds a request box from initial's four bounds and widens it to cover both item lists
		/// plus a margin. The result is a new TextFileQueue, so later changes to it leave initial
		/// untouched.
		/// </summary>
		private static TextFileQueue BatchBuildPackage ( 
			List<BuilderStream> primary, 
			List<BuilderStream> secondary, 
			TextFileQueue initial) {
			TextFileQueue bounds = new TextFileQueue ( 
				TemplateStack.acj ( 29896 ), 
				TemplateStack.acj ( 29904 ), 
				TemplateStack.acj ( 29912 ), 
				TemplateStack.acj ( 29920 ), 
				TemplateStack.acj ( 29928 ), 
				TemplateStack.acj ( 29936 ) );
			bounds.container = initial.container;
			bounds.variableLength = initial.variableLength;
			bounds.optionsHeader = initial.optionsHeader;
			bounds.nameEnabled = initial.nameEnabled;
			// Each call can only lower container and variableLength and raise optionsHeader and
			// nameEnabled, so the order of the two calls does not change the box.
			BatchBuildPackage ( secondary, ref bounds );
			BatchBuildPackage ( primary, ref bounds );
			// Applies a margin after widening: the two lower fields move down and the two upper
			// fields move up, e.g. container 10 with margin m becomes 10 − m.
			bounds.container = bounds.container - TemplateStack.acj ( 29944 );
			bounds.variableLength = bounds.variableLength - TemplateStack.acj ( 29952 );
			bounds.optionsHeader = bounds.optionsHeader + TemplateStack.acj ( 29960 );
			bounds.nameEnabled = bounds.nameEnabled + TemplateStack.acj ( 29968 );
			return bounds;
		}
		/// <summary>
		/// Widens bounds in place so it covers every item's box: container and variableLength act
		/// as lower edges (minimum taken) and optionsHeader and nameEnabled as upper edges (maximum
		/// taken).
		/// </summary>
		private static void BatchBuildPackage ( List<BuilderStream> items, ref TextFileQueue bounds ) {
			// Any exception, such as from a null item, ends the update with no error; bounds is
			// written only after the loop, so a failure inside the loop leaves it as it was.
			try {
				// An empty list returns at once; the seeding steps below read an element, which
				// needs at least one entry.
				if ( QueueQueue.BatchBuildPackage ( items ) == 0 ) {
					return;
				}
				// All four running values start from the entry at a table index, then the loop
				// corrects them against every item.
				double minContainer = RegistryProvider.BatchBuildPackage ( items, TemplateStack.BatchBuildPackage ( 29976 ) )
													.dataInitialized.container;
				double maxOptionsHeader = RegistryProvider.BatchBuildPackage ( items, TemplateStack.BatchBuildPackage ( 29980 ) )
													.dataInitialized.optionsHeader;
				double minVariableLength = RegistryProvider.BatchBuildPackage ( items, TemplateStack.BatchBuildPackage ( 29984 ) )
													.dataInitialized.variableLength;
				double maxNameEnabled = RegistryProvider.BatchBuildPackage ( items, TemplateStack.BatchBuildPackage ( 29988 ) )
													.dataInitialized.nameEnabled;
				// Example: items with container 5 and 2 give minContainer 2; with bounds.container
				// 3, the check below lowers it to 2.
				foreach ( BuilderStream item in items ) {
					if ( minContainer > item.dataInitialized.container ) {
						minContainer = item.dataInitialized.container;
					}
					if ( maxOptionsHeader < item.dataInitialized.optionsHeader ) {
						maxOptionsHeader = item.dataInitialized.optionsHeader;
					}
					if ( minVariableLength > item.dataInitialized.variableLength ) {
						minVariableLength = item.dataInitialized.variableLength;
					}
					if ( maxNameEnabled < item.dataInitialized.nameEnabled ) {
						maxNameEnabled = item.dataInitialized.nameEnabled;
					}
				}
				// Each field is replaced only when the items reach beyond it, so the box never
				// shrinks.
				if ( minContainer < bounds.container ) {
					bounds.container = minContainer;
				}
				if ( maxOptionsHeader > bounds.optionsHeader ) {
					bounds.optionsHeader = maxOptionsHeader;
				}
				if ( minVariableLength < bounds.variableLength ) {
					bounds.variableLength = minVariableLength;
				}
				if ( maxNameEnabled > bounds.nameEnabled ) {
					bounds.nameEnabled = maxNameEnabled;
				}
			} catch {
			}
		}
		/// <summary>
		/// Returns null whenever the worker reports cancellation, so callers must handle a null
		/// result. flag is passed by reference through to each ViewList.
		/// </summary>
		internal static EditorType BatchBuildPackage (
			List<string> primaryIds,
			List<string> secondaryIds,
			TextFileQueue initialBounds,
			MethodStack client,
			BackgroundWorker worker,
			ref bool flag,
			Dictionary<string, object> options = null) {
			// One serializer, configured with a table value, is reused for every JSON reply in
			// this call.
			JavaScriptSerializer serializer = PluginDesigner.BatchBuildPackage ( );
			ViewInvoker.BatchBuildPackage ( serializer, TemplateStack.BatchBuildPackage ( 29992 ) );
			List<string> pending = ControlLayout.BatchBuildPackage ( );
			// Primary ids are queued first; secondary ids are used only when the primary list adds
			// nothing.
			OptionsInfo.BatchBuildPackage ( pending, primaryIds );
			bool usePrimary = TemplateStack.BatchBuildPackage ( 29996 ) != 0;
			if ( ActivatorStack.BatchBuildPackage ( pending ) == 0 ) {
				OptionsInfo.BatchBuildPackage ( pending, secondaryIds );
				usePrimary = TemplateStack.BatchBuildPackage ( 30000 ) != 0;
			}
			EditorType result = new EditorType ( );
			string extraValue = null;
			// extraValue is read only when options are given; together with pass == 0 it selects
			// the first-batch path that uses initialBounds.
			if ( options != null ) {
				extraValue = QueueEditor.BatchBuildPackage ( MenuSet.BatchBuildPackage ( options,
					ServerFactory.BatchBuildPackage ( 6382 ) ) );
			}
			int pass = TemplateStack.BatchBuildPackage ( 30004 );
			bool preprocess = TemplateStack.BatchBuildPackage ( 30008 ) != 0;
			// With still nothing pending, a single empty id is queued, so the loop below can still
			// make one pass.
			if ( ActivatorStack.BatchBuildPackage ( pending ) == 0 ) {
				preprocess = TemplateStack.BatchBuildPackage ( 30012 ) != 0;
				Addin.BatchBuildPackage ( pending, "" );
			}
			// Each pass takes one batch off the front of pending until the count falls to the
			// table threshold.
			while ( ActivatorStack.BatchBuildPackage ( pending ) > TemplateStack.BatchBuildPackage ( 30316 ) ) {
				if ( preprocess ) {
					RegistryManager.BatchBuildPackage ( pending );
				}
				// Batch size is the smaller of filterHeader and the pending count; e.g.
				// filterHeader 50 with 120 pending gives batches of 50, 50 and 20.
				int batchSize = filterHeader < ActivatorStack.BatchBuildPackage ( pending ) ? filterHeader : ActivatorStack.BatchBuildPackage ( pending );
				// Splits pending into its first batchSize entries and the remainder, which becomes
				// the new pending list.
				List<string> batch = EditorConverter.BatchBuildPackage ( pending, TemplateStack.BatchBuildPackage ( 30016 ), batchSize );
				pending = EditorConverter.BatchBuildPackage ( pending, batchSize, ActivatorStack.BatchBuildPackage ( pending ) - batchSize );
				List<BuilderStream> items = TreeNodeAttribute.BatchBuildPackage ( );
				MethodStack.ViewList viewList = new MethodStack.ViewList ( batch, container,
					dataInitialized, client, worker, ref flag );
				items = viewList.BatchBuildDomain ( );
				// Checked right after the batch fetch, so a cancelled worker skips the box request
				// entirely.
				if ( ViewManager.BatchBuildPackage ( worker ) ) {
					return null;
				}
				List<BuilderStream> matchedPrimary = TreeNodeAttribute.BatchBuildPackage ( );
				List<BuilderStream> matchedSecondary = TreeNodeAttribute.BatchBuildPackage ( );
				List<BuilderStream> otherSecondary = TreeNodeAttribute.BatchBuildPackage ( );
				List<BuilderStream> otherPrimary = TreeNodeAttribute.BatchBuildPackage ( );
				List<string> secondaryKeys = ControlLayout.BatchBuildPackage ( );
				List<string> primaryKeys = ControlLayout.BatchBuildPackage ( );
				// Sorting by the two flags: aae and aag both set go to matchedPrimary with a key,
				// aag alone to matchedSecondary with a key, and items without aag go to
				// otherPrimary or otherSecondary by aae.
				foreach ( BuilderStream item in items ) {
					string key = QueueEditor.BatchBuildPackage ( item.zx[TemplateStack.BatchBuildPackage ( 30020 )] );
					if ( item.aae && item.aag ) {
						Addin.BatchBuildPackage ( primaryKeys, QueueEditor.BatchBuildPackage (
							item.zx[TemplateStack.BatchBuildPackage ( 30024 )] ) );
						DiskCollection.BatchBuildPackage ( matchedPrimary, item );
					} else {
						if ( !item.aae && item.aag ) {
							Addin.BatchBuildPackage ( secondaryKeys, QueueEditor.BatchBuildPackage ( item.zx[TemplateStack.BatchBuildPackage ( 30028 )] ) );
							DiskCollection.BatchBuildPackage ( matchedSecondary, item );
						} else {
							if ( !item.aae ) {
								DiskCollection.BatchBuildPackage ( otherSecondary, item );
							} else {
								DiskCollection.BatchBuildPackage ( otherPrimary, item );
							}
						}
					}
				}
				items = null;
				// A box request is made only when either key list or matchedPrimary passes its
				// table threshold, or on the first pass with extraValue.
				if ( ActivatorStack.BatchBuildPackage ( secondaryKeys ) > TemplateStack.BatchBuildPackage ( 30032 ) || ( QueueQueue.BatchBuildPackage ( matchedPrimary ) > TemplateStack.BatchBuildPackage ( 30036 ) || ( extraValue != null && pass == 0 ) ) ) {
					TextFileQueue requestBounds = new TextFileQueue ( TemplateStack.acj ( 30040 ), TemplateStack.acj ( 30048 ),
						TemplateStack.acj ( 30056 ), TemplateStack.acj ( 30064 ), TemplateStack.acj ( 30072 ),
						TemplateStack.acj ( 30080 ) );
					// On the first pass with extraValue the caller's box is the seed; otherwise
					// the seed is an element of matchedPrimary, or of matchedSecondary when
					// matchedPrimary is below its threshold, and failing both the table defaults
					// remain.
					if ( extraValue != null && pass == 0 ) {
						requestBounds = initialBounds;
					} else {
						if ( QueueQueue.BatchBuildPackage ( matchedPrimary ) > TemplateStack.BatchBuildPackage ( 30088 ) ) {
							requestBounds = RegistryProvider.BatchBuildPackage ( matchedPrimary, TemplateStack.BatchBuildPackage ( 30092 ) ).dataInitialized;
						} else {
							if ( QueueQueue.BatchBuildPackage ( matchedSecondary ) > TemplateStack.BatchBuildPackage ( 30096 ) ) {
								requestBounds = RegistryProvider.BatchBuildPackage ( matchedSecondary, TemplateStack.BatchBuildPackage ( 30100 ) ).dataInitialized;
							}
						}
					}
					// Rebinding here matters: the helper returns a new object, so the per-attempt
					// change to requestBounds below never alters initialBounds.
					requestBounds = MemoryLayout.BatchBuildPackage ( matchedSecondary, matchedPrimary, requestBounds );
					// Layer text grows from a base string by which key lists have entries and
					// whether this is the first pass with extraValue.
					string layers = ServerFactory.BatchBuildPackage ( 42102 );
					if ( ActivatorStack.BatchBuildPackage ( secondaryKeys ) > TemplateStack.BatchBuildPackage ( 30104 ) ) {
						layers = FormConverter.BatchBuildPackage ( layers, ServerFactory.BatchBuildPackage ( 10880 ) );
					}
					if ( ActivatorStack.BatchBuildPackage ( primaryKeys ) > TemplateStack.BatchBuildPackage ( 30108 ) ) {
						if ( ActivatorStack.BatchBuildPackage ( secondaryKeys ) > TemplateStack.BatchBuildPackage ( 30112 ) ) {
							layers = FormConverter.BatchBuildPackage ( layers, ServerFactory.BatchBuildPackage ( 42113 ) );
						} else {
							layers = FormConverter.BatchBuildPackage ( layers, ServerFactory.BatchBuildPackage ( 42118 ) );
						}
					}
					if ( extraValue != null && pass == 0 ) {
						if ( StubInvoker.BatchBuildPackage ( layers, ServerFactory.BatchBuildPackage ( 42102 ) ) ) {
							layers = FormConverter.BatchBuildPackage ( layers, ServerFactory.BatchBuildPackage ( 42121 ) );
						} else {
							layers = FormConverter.BatchBuildPackage ( layers, ServerFactory.BatchBuildPackage ( 42126 ) );
						}
					}
					layers = ConditionInvoker.BatchBuildPackage ( layers );
					// Query text optionally wraps extraValue, then lists secondary keys, then
					// primary keys, each group between fixed opening and closing pieces.
					string query = ServerFactory.BatchBuildPackage ( 42129 );
					if ( extraValue != null && pass == 0 ) {
						query = IconEditor.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 42132 ), extraValue,
							ServerFactory.BatchBuildPackage ( 42163 ) );
						if ( ActivatorStack.BatchBuildPackage ( secondaryKeys ) > TemplateStack.BatchBuildPackage ( 30116 ) ||
							ActivatorStack.BatchBuildPackage ( primaryKeys ) > TemplateStack.BatchBuildPackage ( 30120 ) ) {
							query = FormConverter.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 7148 ) );
						}
					}
					if ( ActivatorStack.BatchBuildPackage ( secondaryKeys ) > TemplateStack.BatchBuildPackage ( 30124 ) ) {
						query = FormConverter.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 42168 ) );
						for ( int index = TemplateStack.BatchBuildPackage ( 30128 );
							index < ActivatorStack.BatchBuildPackage ( secondaryKeys );
							index += TemplateStack.BatchBuildPackage ( 30136 ) ) {
							// The last key in the group gets a different trailing piece than the
							// others, so no separator follows the final entry.
							if ( index == ActivatorStack.BatchBuildPackage ( secondaryKeys ) - TemplateStack.BatchBuildPackage ( 30132 ) ) {
								query = IconEditor.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 29738 ),
									FormLayout.BatchBuildPackage ( secondaryKeys, index ), ServerFactory.BatchBuildPackage ( 42201 ) );
							} else {
								query = IconEditor.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 29738 ),
									FormLayout.BatchBuildPackage ( secondaryKeys, index ), ServerFactory.BatchBuildPackage ( 42206 ) );
							}
						}
						query = FormConverter.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 34341 ) );
						if ( ActivatorStack.BatchBuildPackage ( primaryKeys ) > TemplateStack.BatchBuildPackage ( 30140 ) ) {
							query = FormConverter.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 7148 ) );
						}
					}
					// secondaryKeys is handed to the same helper used on pending once its keys are
					// in the query.
					RegistryManager.BatchBuildPackage ( secondaryKeys );
					if ( ActivatorStack.BatchBuildPackage ( primaryKeys ) > TemplateStack.BatchBuildPackage ( 30144 ) ) {
						query = FormConverter.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 42211 ) );
						for ( int index = TemplateStack.BatchBuildPackage ( 30148 );
							index < ActivatorStack.BatchBuildPackage ( primaryKeys );
							index += TemplateStack.BatchBuildPackage ( 30156 ) ) {
							if ( index == ActivatorStack.BatchBuildPackage ( primaryKeys ) - TemplateStack.BatchBuildPackage ( 30152 ) ) {
								query = IconEditor.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 29738 ),
									FormLayout.BatchBuildPackage ( primaryKeys, index ), ServerFactory.BatchBuildPackage ( 42201 ) );
							} else {
								query = IconEditor.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 29738 ),
									FormLayout.BatchBuildPackage ( primaryKeys, index ), ServerFactory.BatchBuildPackage ( 42206 ) );
							}
						}
						query = FormConverter.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 34341 ) );
					}
					RegistryManager.BatchBuildPackage ( primaryKeys );
					query = FormConverter.BatchBuildPackage ( query, ServerFactory.BatchBuildPackage ( 42244 ) );
					query = MenuAttribute.BatchBuildPackage ( ConditionInvoker.BatchBuildPackage ( query ),
						ServerFactory.BatchBuildPackage ( 29738 ), ServerFactory.BatchBuildPackage ( 6211 ) );
					string response = "";
					byte[] imageData = null;
					// scale and imageBounds keep their table defaults if every attempt fails.
					double scale = TemplateStack.acj ( 30160 );
					TextFileQueue imageBounds = new TextFileQueue ( TemplateStack.acj ( 30168 ), TemplateStack.acj ( 30176 ),
						TemplateStack.acj ( 30184 ), TemplateStack.acj ( 30192 ), TemplateStack.acj ( 30200 ),
						TemplateStack.acj ( 30208 ) );
					int attempt = TemplateStack.BatchBuildPackage ( 30216 );
					// Retries until attempt reaches the table limit; a successful download breaks
					// out earlier.
					while ( attempt != TemplateStack.BatchBuildPackage ( 30304 ) ) {
						try {
							if ( ViewManager.BatchBuildPackage ( worker ) ) {
								return null;
							}
							// Runs on every attempt, so each retry lowers requestBounds.container
							// once more by the same amount.
							requestBounds.container = requestBounds.container - TemplateStack.acj ( 30220 );
							// The box text lists the four fields as container, variableLength,
							// optionsHeader, nameEnabled, joined by the same separator.
							string bbox = ConditionInvoker.BatchBuildPackage ( BookmarkDictionary.BatchBuildPackage ( new string[] {
								CommandEventArgs.BatchBuildPackage ( ref requestBounds.container ),
								ServerFactory.BatchBuildPackage ( 7148 ),
								CommandEventArgs.BatchBuildPackage ( ref requestBounds.variableLength ),
								ServerFactory.BatchBuildPackage ( 7148 ),
								CommandEventArgs.BatchBuildPackage ( ref requestBounds.optionsHeader ),
								ServerFactory.BatchBuildPackage ( 7148 ),
								CommandEventArgs.BatchBuildPackage ( ref requestBounds.nameEnabled ) } ) );
							string url = BookmarkDictionary.BatchBuildPackage ( new string[] { ServerFactory.BatchBuildPackage ( 28889 ), bbox,
								ServerFactory.BatchBuildPackage ( 42247 ), layers, ServerFactory.BatchBuildPackage ( 42282 ),
								query, ServerFactory.BatchBuildPackage ( 42305 ) } );
							// The request uses a cache level taken from the table; the reply is
							// parsed as a JSON object.
							response = MethodStack.BatchBuildPackage ( url, ref worker,
								(RequestCacheLevel)TemplateStack.BatchBuildPackage ( 30292 ) );
							Dictionary<string, object> json = serializer.Deserialize<Dictionary<string, object>> ( response );
							Dictionary<string, object> extent = (Dictionary<string, object>)MenuSet.BatchBuildPackage ( json,
								ServerFactory.BatchBuildPackage ( 29375 ) );
							if ( ViewManager.BatchBuildPackage ( worker ) ) {
								return null;
							}
							// Each of the four extent entries is read into the matching
							// imageBounds field.
							imageBounds.container = BitmapAttribute.aff ( QueueEditor.BatchBuildPackage ( MenuSet.BatchBuildPackage (
								extent, ServerFactory.BatchBuildPackage ( 29388 ) ) ) );
							imageBounds.optionsHeader = BitmapAttribute.aff ( QueueEditor.BatchBuildPackage ( MenuSet.BatchBuildPackage (
								extent, ServerFactory.BatchBuildPackage ( 29397 ) ) ) );
							imageBounds.nameEnabled = BitmapAttribute.aff ( QueueEditor.BatchBuildPackage ( MenuSet.BatchBuildPackage (
								extent, ServerFactory.BatchBuildPackage ( 29406 ) ) ) );
							imageBounds.variableLength = BitmapAttribute.aff ( QueueEditor.BatchBuildPackage ( MenuSet.BatchBuildPackage (
								extent, ServerFactory.BatchBuildPackage ( 29415 ) ) ) );
							// The larger side sets the scale; e.g. width 200 and height 100 over a
							// JSON value of 50 gives scale 4.
							double height = imageBounds.nameEnabled - imageBounds.variableLength;
							double width = imageBounds.optionsHeader - imageBounds.container;
							double size = height > width ? height : width;
							scale = size / BitmapAttribute.aff ( QueueEditor.BatchBuildPackage ( MenuSet.BatchBuildPackage ( json,
								ServerFactory.BatchBuildPackage ( 29424 ) ) ) );
							// Bytes are fetched from a link read out of the same JSON reply.
							imageData = MethodStack.BatchBuildPackage ( QueueEditor.BatchBuildPackage (
								MenuSet.BatchBuildPackage ( json, ServerFactory.BatchBuildPackage ( 29366 ) ) ), ref worker );
							// Only a non-null download ends the loop; a null one uses up an
							// attempt.
							if ( imageData != null ) {
								break;
							}
							attempt += TemplateStack.BatchBuildPackage ( 30296 );
							imageData = null;
						} catch {
							// An exception does not increment attempt, so it does not count toward
							// the limit.
							BookmarkSerializer.BatchBuildPackage ( TemplateStack.BatchBuildPackage ( 30300 ) );
							imageData = null;
						}
					}
					// Built even when every attempt failed, in which case imageData is null.
					EditorType image = new EditorType ( ref imageData, scale, imageBounds );
					BookmarkSettings.BatchBuildPackage ( );
					if ( ViewManager.BatchBuildPackage ( worker ) ) {
						return null;
					}
					// Only the first pass with extraValue copies the payload's dataInitialized
					// into the result.
					if ( extraValue != null && pass == 0 ) {
						result.dataInitialized = image.dataInitialized;
					}
					// usePrimary picks which matched list is paired with the payload's items:
					// primary results go to result.container, secondary ones to
					// result.filterHeader.
					if ( usePrimary ) {
						List<BuilderStream> matched = MemoryLayout.BatchBuildPackage ( image.filterHeader, matchedPrimary );
						matchedPrimary = null;
						VectorSettings.BatchBuildPackage ( result.container, matched );
					} else {
						List<BuilderStream> matched = MemoryLayout.BatchBuildPackage ( image.filterHeader, matchedSecondary );
						matchedSecondary = null;
						VectorSettings.BatchBuildPackage ( result.filterHeader, matched );
					}
					image = null;
				}
				// Items without aag are added without pairing on every pass, whether or not a
				// request was made.
				VectorSettings.BatchBuildPackage ( result.container, otherPrimary );
				VectorSettings.BatchBuildPackage ( result.filterHeader, otherSecondary );
				// Clearing extraValue and raising pass confine the initialBounds path to the first
				// pass.
				pass += TemplateStack.BatchBuildPackage ( 30308 );
				extraValue = null;
				// When pending runs out while usePrimary is false, the secondary ids are queued
				// for further passes.
				if ( ActivatorStack.BatchBuildPackage ( pending ) == 0 &&
					!usePrimary ) {
					OptionsInfo.BatchBuildPackage ( pending, secondaryIds );
					usePrimary = TemplateStack.BatchBuildPackage ( 30312 ) != 0;
				}
				BookmarkSettings.BatchBuildPackage ( );
			}
			return result;
		}
		/// <summary>
		/// Pairs items with reference entries in two steps: first it finds a common distance
		/// between the two lists, then it pairs entries whose distance and edge offsets fit that
		/// value. Paired items take the reference entry's zy, and both entries are dropped from
		/// their lists.
		/// </summary>
		private static List<BuilderStream> BatchBuildPackage ( 
			List<BuilderStream> reference, 
			List<BuilderStream> items ) {
			List<BuilderStream> result = TreeNodeAttribute.BatchBuildPackage ( );
			// offset keeps its table default when no shared distance is found.
			double offset = TemplateStack.acj ( 30320 );
			List<double> distances = StreamSettings.BatchBuildPackage ( );
			for ( int index = TemplateStack.BatchBuildPackage ( 30328 );
				index < QueueQueue.BatchBuildPackage ( items );
				index += TemplateStack.BatchBuildPackage ( 30392 ) ) {
				// A fresh comparer per item, whose dataInitialized becomes this item's
				// nearest-reference distance.
				MemoryLayout.DatabaseConverter comparer = new MemoryLayout.DatabaseConverter ( );
				if ( RegistryProvider.BatchBuildPackage ( items, index ) != null ) {
					if ( RegistryProvider.BatchBuildPackage ( items, index ).aag ) {
						TextFileQueue itemBounds = RegistryProvider.BatchBuildPackage ( items, index ).dataInitialized;
						comparer.dataInitialized = TemplateStack.acj ( 30332 );
						for ( int j = TemplateStack.BatchBuildPackage ( 30340 );
							j < QueueQueue.BatchBuildPackage ( reference );
							j += TemplateStack.BatchBuildPackage ( 30368 ) ) {
							TextFileQueue referenceBounds = RegistryProvider.BatchBuildPackage ( reference, j ).dataInitialized;
							if ( referenceBounds != null ) {
								// Distance comes from the dataInitialized and filterHeader
								// differences between the two boxes, combined through the helper
								// calls.
								double distance = OutlineStack.BatchBuildPackage ( TemplateHelper.BatchBuildPackage (
									referenceBounds.dataInitialized - itemBounds.dataInitialized,
									TemplateStack.acj ( 30344 ) ) + TemplateHelper.BatchBuildPackage (
									referenceBounds.filterHeader - itemBounds.filterHeader,
									TemplateStack.acj ( 30352 ) ) );
								// The first valid reference, or any closer one, sets the running
								// minimum.
								if ( comparer.dataInitialized == TemplateStack.acj ( 30360 ) ||
									comparer.dataInitialized > distance ) {
									comparer.dataInitialized = distance;
								}
							}
						}
						// The minimum is scaled, passed through VectorLoader and scaled back
						// before storing, because the count below uses exact equality.
						comparer.dataInitialized = VectorLoader.BatchBuildPackage ( comparer.dataInitialized *
							TemplateStack.acj ( 30372 ) ) / TemplateStack.acj ( 30380 );
						TextFileLayout.BatchBuildPackage ( distances, comparer.dataInitialized );
						int count = ConfigProvider.BatchBuildPackage ( SelectionStack.BatchBuildPackage ( distances,
							new Predicate<double> ( comparer.BatchBuildPackage ) ) );
						// The shared distance is accepted when its count of equal stored values
						// hits a table value or equals the size of either list.
						if ( count == TemplateStack.BatchBuildPackage ( 30388 ) ||
							( count == QueueQueue.BatchBuildPackage ( items ) || count == QueueQueue.BatchBuildPackage (
							reference ) ) ) {
							offset = comparer.dataInitialized;
							distances = null;
							break;
						}
					}
				}
			}
			// Second step: for each item with aag, looks for a reference entry whose distance
			// matches offset within the table tolerance.
			for ( int i = TemplateStack.BatchBuildPackage ( 30396 );
				i < QueueQueue.BatchBuildPackage ( items );
				i += TemplateStack.BatchBuildPackage ( 30468 ) ) {
				if ( RegistryProvider.BatchBuildPackage ( items, i ) != null ) {
					if ( RegistryProvider.BatchBuildPackage ( items, i ).aag ) {
						TextFileQueue itemBounds = RegistryProvider.BatchBuildPackage ( items, i ).dataInitialized;
						if ( RegistryProvider.BatchBuildPackage ( items, i ).aag ) {
							for ( int j = TemplateStack.BatchBuildPackage ( 30400 );
								j < QueueQueue.BatchBuildPackage ( reference );
								j += TemplateStack.BatchBuildPackage ( 30464 ) ) {
								TextFileQueue referenceBounds = RegistryProvider.BatchBuildPackage ( reference, j ).dataInitialized;
								if ( referenceBounds != null ) {
									double distance = OutlineStack.BatchBuildPackage (
										TemplateHelper.BatchBuildPackage ( referenceBounds.dataInitialized -
										itemBounds.dataInitialized, TemplateStack.acj ( 30404 ) )
										+ TemplateHelper.BatchBuildPackage ( referenceBounds.filterHeader -
										itemBounds.filterHeader, TemplateStack.acj ( 30412 ) ) );
									// The distance must fall close to offset before any edge
									// offsets are checked.
									double difference = VectorToken.BatchBuildPackage ( offset - distance );
									if ( difference < TemplateStack.acj ( 30420 ) ) {
										double optionsHeaderDelta = VectorToken.BatchBuildPackage ( itemBounds.optionsHeader -
											referenceBounds.optionsHeader );
										double containerDelta = VectorToken.BatchBuildPackage ( itemBounds.container - referenceBounds.container );
										double nameEnabledDelta = VectorToken.BatchBuildPackage ( itemBounds.nameEnabled -
											referenceBounds.nameEnabled );
										double variableLengthDelta = VectorToken.BatchBuildPackage ( itemBounds.variableLength -
											referenceBounds.variableLength );
										// One edge offset close to offset is enough to accept the
										// pair.
										if ( VectorToken.BatchBuildPackage ( offset - optionsHeaderDelta ) < TemplateStack.acj ( 30428 ) ||
											( VectorToken.BatchBuildPackage ( offset - containerDelta ) < TemplateStack.acj ( 30436 ) ||
											( VectorToken.BatchBuildPackage ( offset - nameEnabledDelta ) < TemplateStack.acj ( 30444 ) ||
											VectorToken.BatchBuildPackage ( offset - variableLengthDelta ) < TemplateStack.acj ( 30452 ) ) ) ) {
											BuilderStream match = RegistryProvider.BatchBuildPackage ( items, i );
											// The paired item takes over the reference entry's zy
											// before being added to result.
											match.zy = RegistryProvider.BatchBuildPackage ( reference, j ).zy;
											DiskCollection.BatchBuildPackage ( result, match );
											// Both entries are dropped from their lists so neither
											// can be paired twice.
											OptionsStream.BatchBuildPackage ( reference, j );
											OptionsStream.BatchBuildPackage ( items, i );
											// i is stepped back so the entry now at index i is
											// still visited, then the inner loop ends.
											i -= TemplateStack.BatchBuildPackage ( 30460 );
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
	}
}
