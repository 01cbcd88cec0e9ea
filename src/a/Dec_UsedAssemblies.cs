/*
 * Maps between XML nodes and a record of two strings and five doubles. Every reader and writer in
 * TemplateFactory starts from the node OptionsLoader returns for MethodToken.dataInitialized, so
 * they all share that source. The list methods walk a node set with an enumerator and dispose it
 * in finally. The converter reads seven child values of one node into an XmlFile. The writer
 * pushes six values from an AspectFactory into the same child slots, and acc sets the seventh
 * separately.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Collections.Concurrent;
using System.Security.Cryptography.X509Certificates;
using System.Web.Script.Serialization;

namespace a
{
    // Класс XML-файла.
    class XmlFile
    {
        /// <summary>
        /// Filled from the child selected with key 72; acc is the only method here that writes that
        /// slot.
        /// </summary>
        public string dataInitialized;

        /// <summary>
        /// Filled from key 89, the slot the writer fills from field u of its argument.
        /// </summary>
        public string filterHeader;

        /// <summary>
        /// h, i, container, optionsHeader and variableLength hold keys 104, 119, 134, 143 and 156
        /// in that order, each converted by BitmapAttribute.aff; the writer fills those slots from
        /// n, o, z, ak and aj.
        /// </summary>
        public double h;

        public double i;


        public double container;
     
        public double optionsHeader;

        public double variableLength;
  

        /// <summary>
        /// Every parameter is optional, so new XmlFile() gives two empty strings and five zeros;
        /// values are assigned by position, for example the third argument lands in h.
        /// </summary>
        public XmlFile(string d = "",
            string g = "",
            double l = 0d,
            double p = 0d,
            double @as = 0d,
            double by = 0d,
            double @do = 0d)
        {
            this.dataInitialized = d;
            this.filterHeader = g;
            this.h = l;
            this.i = p;
            this.container = @as;
            this.optionsHeader = by;
            this.variableLength = @do;
        }
    }
	
	/// <summary>
	/// Представляет произвольные метаданные, которые могут быть встроены в сборку.
	/// </summary>
	public class AssemblyInfoAttribute : Attribute
	{
		/// <summary>
		/// Создает новый экземпляр класса <see cref="AssemblyInfoAttribute"/>.
		/// </summary>
		public AssemblyInfoAttribute(string str)
		{
		}
	}

    internal static class TemplateFactory
    {
        // Читаем XML-файл и формируем список всех элементов.
        public static List<XmlNode> BatchBuildPackage()
        {
            // The child picked below with key 1 is the same node acc later passes to
            // ToolboxLoader.
            XmlNode val = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode val2 = NetworkEventArgs.BatchBuildPackage(val, ServerFactory.BatchBuildPackage(1));
            List<XmlNode> list = PathEventArgs.BatchBuildPackage();
            IEnumerator enumerator = ReferenceManager.BatchBuildPackage(RegistrySet.BatchBuildPackage(val2));
            try
            {
                // Each node is added unchanged, in enumeration order; an empty node set yields an
                // empty list.
                while (ControlConverter.BatchBuildPackage(enumerator))
                {
                    XmlNode val3 = (XmlNode)SolutionTable.BatchBuildPackage(enumerator);
                    DriveHelper.BatchBuildPackage(list, val3);
                }
            }
            finally
            {
                // The enumerator is disposed only when it implements IDisposable, and in finally
                // so that a failing cast or add still releases it.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }

            return list;
        }

        // Переопределенный метод. Читаем XML-файл и формируем список элементов по введенному имени.

        public static List<XmlNode> BatchBuildPackage(string elementName)
        {
            // Matches come from a query built around elementName, not from the key-1 child used in
            // the overload above.
            XmlNodeList val = SelectNodesByName(elementName);
            List<XmlNode> list = PathEventArgs.BatchBuildPackage();
            IEnumerator enumerator = ReferenceManager.BatchBuildPackage(val);
            try
            {
                while (ControlConverter.BatchBuildPackage(enumerator))
                {
                    XmlNode val2 = (XmlNode)SolutionTable.BatchBuildPackage(enumerator);
                    // Each match goes through RegistryHelper twice before it is stored, so the
                    // list holds what the second call returns.
                    DriveHelper.BatchBuildPackage(list, RegistryHelper.BatchBuildPackage(RegistryHelper.BatchBuildPackage(val2)));
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    DiskOptions.BatchBuildPackage(disposable);
                }
            }

            return list;
        }


        private static XmlNodeList SelectNodesByName(string d)
        {
            XmlNode val = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            // elementName sits between the fixed pieces obtained with keys 30 and 67, and the
            // combined value is handed to NetworkOptions together with the root.
            XmlNodeList val2 = NetworkOptions.BatchBuildPackage(val, ServerResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(30), d, ServerFactory.BatchBuildPackage(67)));
            return val2;
        }

        
        // Получаем необходимые данные из конкретных фильтров.
        public static XmlFile BatchBuildPackage(XmlNode d)
        {
            XmlNode val = d;
            // Argument order must match the constructor: keys 72, 89, 104, 119, 134, 143 and 156
            // map to dataInitialized through variableLength; the first two stay strings, and the
            // last five become doubles through BitmapAttribute.aff.
            return new XmlFile(
                DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(72))),
                DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(89))),
                BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(104)))),
                BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(119)))),
                BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(134)))),
                BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(143)))),
                BitmapAttribute.aff(DialogSerializer.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(156)))));
        }

        
        // Изменяем значение равное введенному имени.
        public static void acc(string d)
        {
            XmlNode val = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);
            XmlNode val2 = NetworkEventArgs.BatchBuildPackage(val, ServerFactory.BatchBuildPackage(1));
            XmlNode val3 = NetworkEventArgs.BatchBuildPackage(val, ServerFactory.BatchBuildPackage(169));
            // val3 is replaced by the key-190 child of the key-169 node after FunctionEventArgs
            // processes it, and the write below targets that replaced node.
            val3 = FunctionEventArgs.BatchBuildPackage(NetworkEventArgs.BatchBuildPackage(val3, ServerFactory.BatchBuildPackage(190)));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val3), ServerFactory.BatchBuildPackage(72)), d);
            // Runs after the value is set, so the node given to ToolboxLoader already holds d.
            ToolboxLoader.BatchBuildPackage(val2, val3);
        }

        // Записываем необходимые данные в конкретные фильтры.
        public static void BatchBuildPackage(AspectFactory d)
        {
            // The target node is chosen by d.dataInitialized together with the converted d.m.
            XmlNode val = PaneAttribute.BatchBuildPackage(
                d.dataInitialized,
                ActionType.BatchBuildPackage(d.m));
            // Each write reuses a key the converter reads, so u, n, o, z, ak and aj round-trip
            // with filterHeader, h, i, container, optionsHeader and variableLength; key 72 is left
            // to acc.
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(89)), ProjectStream.BatchBuildPackage(d.u));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(104)), ProjectStream.BatchBuildPackage(d.n));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(119)), ProjectStream.BatchBuildPackage(d.o));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(134)), ProjectStream.BatchBuildPackage(d.z));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(143)), ProjectStream.BatchBuildPackage(d.ak));
            QueueInvoker.BatchBuildPackage(AssistantLoader.BatchBuildPackage(MenuItemStream.BatchBuildPackage(val), ServerFactory.BatchBuildPackage(156)), ProjectStream.BatchBuildPackage(d.aj));
        }
    }
}
