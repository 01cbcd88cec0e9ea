/*
 * Keeps one shared XmlDocument and moves it between this process and the native DinamicLibrary.dll
 * exports, then walks its contents. The static constructor obtains the document from WindowSite
 * and sets dm, so both are ready before any method runs. acp loads text from the native side into
 * the document when SelectionAttribute accepts a value derived through several helper calls;
 * otherwise it fills the document from PaneConverter and writes it back through SaveDocument.
 * FindAssistant reads a fixed set of sections, collections and entries from that document, and if
 * any read throws it asks the user through a dialog and may hand control to acp for a fresh load.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace a;

internal static class MethodToken
{
	/// <summary>
	/// Shared by acp, FindAssistant and the save path; if WindowSite returns null, those methods
	/// receive null here, because nothing in this class replaces it later.
	/// </summary>
	internal static XmlDocument dataInitialized;

	internal static BookmarkScope dl;

	/// <summary>
	/// Set once from whether TemplateStack's value for 4108 is non-zero; nothing else in this class
	/// writes it.
	/// </summary>
	internal static bool dm;

	/// <summary>
	/// Native export that takes the serialized document text; BatchBuildPackage calls it after
	/// serializing the shared document.
	/// </summary>
	[DllImport("DinamicLibrary.dll", EntryPoint = "SaveDocument__")]
	private static extern void SaveDocument(string p0);

	/// <summary>
	/// Returns a native pointer rather than a string; LoadDocumentText converts it through
	/// NetworkToken before any managed code uses it.
	/// </summary>
	[DllImport("DinamicLibrary.dll", EntryPoint = "LoadDocument__")]
	private static extern nint LoadDocument();

	static MethodToken()
	{
		dataInitialized = WindowSite.BatchBuildPackage();
		if (dataInitialized != null)
		{
			// Clearing the resolver means later loads into this document do not resolve external
			// entities or DTDs; the null check keeps a missing document from throwing inside the
			// static constructor.
			dataInitialized.XmlResolver = null;
		}
		dm = TemplateStack.BatchBuildPackage(4108) != 0;
	}

	/// <summary>
	/// Serializes the shared document through MenuItemService and hands the text to the native
	/// SaveDocument export. It must run after the document has been filled, as in acp's else
	/// branch, or the native side receives whatever the document held before.
	/// </summary>
	internal static void BatchBuildPackage()
	{
		SaveDocument(MenuItemService.BatchBuildPackage(dataInitialized));
	}

	/// <summary>
	/// Wraps the native LoadDocument call so that callers see text; any exception from the call or
	/// the conversion reaches acp's catch block.
	/// </summary>
	private static string LoadDocumentText()
	{
		return NetworkToken.BatchBuildPackage(LoadDocument());
	}

	internal static bool acp()
	{
		// Derives a value through a chain of four helpers that starts from TreeNodeStream;
		// FindAssistant's catch block repeats the same chain and the same 11834 key, so both
		// arrive at the same model2.
		string appFolder = AspectOptions.BatchBuildPackage(PackageEventArgs.BatchBuildPackage(PartitionInfo.BatchBuildPackage(TreeNodeStream.BatchBuildPackage())));
		string model2 = ProjectSettings.BatchBuildPackage(TreeNodeManager.BatchBuildPackage(appFolder), ServerFactory.BatchBuildPackage(11834));
		// If DeploymentDesigner rejects the TreeNodeManager form of model2, LineManager is called
		// on that same form first, so the SelectionAttribute check below always runs after it.
		if (!DeploymentDesigner.BatchBuildPackage(TreeNodeManager.BatchBuildPackage(model2)))
		{
			LineManager.BatchBuildPackage(TreeNodeManager.BatchBuildPackage(model2));
		}
		// The true branch loads existing text from the native side, and the false branch builds
		// fresh content and saves it.
		if (SelectionAttribute.BatchBuildPackage(model2))
		{
			try
			{
				// The native load and MethodHelper's use of the key both sit inside the try, so a
				// failure in either step leads to the dialog.
				string key = MethodToken.LoadDocumentText();
				MethodHelper.BatchBuildPackage(MethodToken.dataInitialized, key);
			}
			catch
			{
				// The buttons, the icon and the answer that triggers a retry all come from
				// TemplateStack values, so which answer retries depends on those values.
				DialogResult num = WindowManager.BatchBuildPackage(ServerFactory.BatchBuildPackage(11873), ServerFactory.BatchBuildPackage(12089), (MessageBoxButtons)TemplateStack.BatchBuildPackage(4068), (MessageBoxIcon)TemplateStack.BatchBuildPackage(4072));
				if (num == (DialogResult)TemplateStack.BatchBuildPackage(4076))
				{
					// TemplateProvider acts on model2 before the recursive call. Each further
					// failure followed by the matching answer adds one more nested acp call, and
					// no count of attempts is kept here.
					TemplateProvider.BatchBuildPackage(model2);
					return MethodToken.acp();
				}
				// Any other answer ends the attempt with the result of TemplateStack's value for
				// 4080.
				return TemplateStack.BatchBuildPackage(4080) != 0;
			}
		}
		else
		{
			// Fills the shared document from PaneConverter before the save, so the next call
			// writes the new content.
			MethodHelper.BatchBuildPackage(MethodToken.dataInitialized, PaneConverter.BatchBuildPackage());
			MethodToken.BatchBuildPackage();
		}
		// Reached after a successful load or after the fill-and-save branch, and both paths return
		// this same value.
		return TemplateStack.BatchBuildPackage(4084) != 0;
	}

	/// <summary>
	/// Returns the result of TemplateStack's value for 4088 only when every lookup below completes.
	/// Any exception along the way, on any section or element, sends control to the catch block
	/// instead.
	/// </summary>
	internal static bool FindAssistant()
	{
		try
		{
			// Starts from the node OptionsLoader returns for the shared document. Each
			// NetworkEventArgs call below returns a node for a parent and a ServerFactory key.
			XmlNode xmlNode = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
			XmlNode xmlNode2 = NetworkEventArgs.BatchBuildPackage(xmlNode, ServerFactory.BatchBuildPackage(9656));
			// Both of these nodes are taken from the node found with key 9656.
			XmlNode xmlNode3 = NetworkEventArgs.BatchBuildPackage(xmlNode2, ServerFactory.BatchBuildPackage(9669));
			XmlNode xmlNode4 = NetworkEventArgs.BatchBuildPackage(xmlNode2, ServerFactory.BatchBuildPackage(9682));
			string p2 = FileSerializer.BatchBuildPackage(xmlNode3);
			string p3 = FileSerializer.BatchBuildPackage(xmlNode4);
			XmlNode item = NetworkEventArgs.BatchBuildPackage(xmlNode, ServerFactory.BatchBuildPackage(9605));
			// Each loop reads the same keys from every element, so a single element that makes a
			// helper throw sends the whole method to the catch block.
			foreach (XmlNode item2 in RegistrySet.BatchBuildPackage(item))
			{
				// Two read patterns appear throughout: DialogSerializer over AssistantLoader
				// applied to MenuItemStream of a node, and FileSerializer over GroupInvoker; each
				// key is used with one pattern.
				string text2 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item2), ServerFactory.BatchBuildPackage(9352)));
				string p4 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item2, ServerFactory.BatchBuildPackage(8937)));
				string p5 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item2, ServerFactory.BatchBuildPackage(72)));
				string p6 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item2, ServerFactory.BatchBuildPackage(12158)));
				string p7 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item2, ServerFactory.BatchBuildPackage(12193)));
				string p8 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item2, ServerFactory.BatchBuildPackage(9437)));
				string p9 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item2, ServerFactory.BatchBuildPackage(9382)));
				string p10 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item2, ServerFactory.BatchBuildPackage(9401)));
			}
			XmlNode item3 = NetworkEventArgs.BatchBuildPackage(xmlNode, ServerFactory.BatchBuildPackage(9588));
			// Elements here are read with sixteen GroupInvoker keys, including 8937, 72, 9382 and
			// 9401, which the previous loop also uses.
			foreach (XmlNode item4 in RegistrySet.BatchBuildPackage(item3))
			{
				string text3 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item4), ServerFactory.BatchBuildPackage(9352)));
				string p11 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(8937)));
				string p12 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(72)));
				string p13 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11451)));
				string p14 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(9321)));
				string p15 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11480)));
				string p16 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11495)));
				string p17 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11510)));
				string p18 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11525)));
				string p19 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11544)));
				string p20 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11563)));
				string p21 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(9363)));
				string p22 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11582)));
				string p23 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(9414)));
				string p24 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(9382)));
				string p25 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(9401)));
				string p26 = FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(item4, ServerFactory.BatchBuildPackage(11613)));
			}
			XmlNode xmlNode5 = NetworkEventArgs.BatchBuildPackage(xmlNode, ServerFactory.BatchBuildPackage(9145));
			// This collection sits one level deeper, under the node found with key 9145.
			XmlNode item5 = NetworkEventArgs.BatchBuildPackage(xmlNode5, ServerFactory.BatchBuildPackage(9198));
			foreach (XmlNode item6 in RegistrySet.BatchBuildPackage(item5))
			{
				string text4 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item6), ServerFactory.BatchBuildPackage(8854)));
				string text5 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item6), ServerFactory.BatchBuildPackage(72)));
				string text6 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item6), ServerFactory.BatchBuildPackage(89)));
				string text7 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item6), ServerFactory.BatchBuildPackage(9236)));
				// Each element has a child returned by GroupInvoker for key 8916, and six values
				// are read from that child. The next loop and the xmlNode9 block repeat this same
				// key set.
				XmlNode xmlNode6 = GroupInvoker.BatchBuildPackage(item6, ServerFactory.BatchBuildPackage(8916));
				string p27 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode6), ServerFactory.BatchBuildPackage(8937)));
				string p28 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode6), ServerFactory.BatchBuildPackage(8951)));
				string p29 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode6), ServerFactory.BatchBuildPackage(8979)));
				string p30 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode6), ServerFactory.BatchBuildPackage(9039)));
				string p31 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode6), ServerFactory.BatchBuildPackage(9079)));
				string p32 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode6), ServerFactory.BatchBuildPackage(9005)));
			}
			XmlNode item7 = NetworkEventArgs.BatchBuildPackage(xmlNode, ServerFactory.BatchBuildPackage(10417));
			foreach (XmlNode item8 in RegistrySet.BatchBuildPackage(item7))
			{
				string text8 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item8), ServerFactory.BatchBuildPackage(8854)));
				string text9 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item8), ServerFactory.BatchBuildPackage(72)));
				string text10 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item8), ServerFactory.BatchBuildPackage(89)));
				string text11 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item8), ServerFactory.BatchBuildPackage(9236)));
				XmlNode xmlNode7 = GroupInvoker.BatchBuildPackage(item8, ServerFactory.BatchBuildPackage(8916));
				string p33 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode7), ServerFactory.BatchBuildPackage(8937)));
				string p34 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode7), ServerFactory.BatchBuildPackage(8951)));
				string p35 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode7), ServerFactory.BatchBuildPackage(8979)));
				string p36 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode7), ServerFactory.BatchBuildPackage(9039)));
				string p37 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode7), ServerFactory.BatchBuildPackage(9079)));
				string p38 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode7), ServerFactory.BatchBuildPackage(9005)));
			}
			// Entries here and the single item11 node below are read with the same seven keys, 72
			// through 156.
			XmlNode item9 = NetworkEventArgs.BatchBuildPackage(xmlNode, ServerFactory.BatchBuildPackage(1));
			foreach (XmlNode item10 in RegistrySet.BatchBuildPackage(item9))
			{
				string text12 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item10), ServerFactory.BatchBuildPackage(72)));
				string text13 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item10), ServerFactory.BatchBuildPackage(89)));
				string text14 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item10), ServerFactory.BatchBuildPackage(104)));
				string text15 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item10), ServerFactory.BatchBuildPackage(119)));
				string text16 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item10), ServerFactory.BatchBuildPackage(134)));
				string text17 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item10), ServerFactory.BatchBuildPackage(143)));
				string text18 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item10), ServerFactory.BatchBuildPackage(156)));
			}
			XmlNode xmlNode8 = NetworkEventArgs.BatchBuildPackage(xmlNode, ServerFactory.BatchBuildPackage(169));
			XmlNode item11 = NetworkEventArgs.BatchBuildPackage(xmlNode8, ServerFactory.BatchBuildPackage(190));
			string p39 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item11), ServerFactory.BatchBuildPackage(72)));
			string p40 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item11), ServerFactory.BatchBuildPackage(89)));
			string p41 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item11), ServerFactory.BatchBuildPackage(104)));
			string p42 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item11), ServerFactory.BatchBuildPackage(119)));
			string p43 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item11), ServerFactory.BatchBuildPackage(134)));
			string p44 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item11), ServerFactory.BatchBuildPackage(143)));
			string p45 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(item11), ServerFactory.BatchBuildPackage(156)));
			// Uses the same four direct keys and the same 8916 child keys as the 9198 collection,
			// applied to one node instead of a list.
			XmlNode xmlNode9 = NetworkEventArgs.BatchBuildPackage(xmlNode8, ServerFactory.BatchBuildPackage(12238));
			string text19 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode9), ServerFactory.BatchBuildPackage(8854)));
			string text20 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode9), ServerFactory.BatchBuildPackage(72)));
			string text21 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode9), ServerFactory.BatchBuildPackage(89)));
			string text22 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode9), ServerFactory.BatchBuildPackage(9236)));
			XmlNode xmlNode10 = GroupInvoker.BatchBuildPackage(xmlNode9, ServerFactory.BatchBuildPackage(8916));
			string p46 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode10), ServerFactory.BatchBuildPackage(8937)));
			string p47 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode10), ServerFactory.BatchBuildPackage(8951)));
			string p48 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode10), ServerFactory.BatchBuildPackage(8979)));
			string p49 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode10), ServerFactory.BatchBuildPackage(9039)));
			string p50 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode10), ServerFactory.BatchBuildPackage(9079)));
			string p51 = DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(xmlNode10), ServerFactory.BatchBuildPackage(9005)));
			return TemplateStack.BatchBuildPackage(4088) != 0;
		}
		catch
		{
			// Recomputes the derived value the same way acp does, because this path needs it for
			// TemplateProvider.
			string p = AspectOptions.BatchBuildPackage(PackageEventArgs.BatchBuildPackage(PartitionInfo.BatchBuildPackage(TreeNodeStream.BatchBuildPackage())));
			string p52 = ProjectSettings.BatchBuildPackage(TreeNodeManager.BatchBuildPackage(p), ServerFactory.BatchBuildPackage(11834));
			// Uses a different first key, 12263, from acp's dialog but the same second key, 12089.
			DialogResult num = WindowManager.BatchBuildPackage(ServerFactory.BatchBuildPackage(12263), ServerFactory.BatchBuildPackage(12089), (MessageBoxButtons)TemplateStack.BatchBuildPackage(4092), (MessageBoxIcon)TemplateStack.BatchBuildPackage(4096));
			if (num == (DialogResult)TemplateStack.BatchBuildPackage(4100))
			{
				TemplateProvider.BatchBuildPackage(p52);
				// On a matching answer, control moves to acp rather than back into FindAssistant.
				// The caller therefore gets acp's result, and the document is not checked again
				// here.
				return MethodToken.acp();
			}
			// Any other answer returns the result of TemplateStack's value for 4104.
			return TemplateStack.BatchBuildPackage(4104) != 0;
		}
	}
}
