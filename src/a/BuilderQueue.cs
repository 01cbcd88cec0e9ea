using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Security.Authentication.ExtendedProtection;
using System.Windows.Forms.VisualStyles;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace a
{
    internal class BuilderQueue
    {
        internal const int dataInitialized = 1;
        internal const int filterHeader = 0;
        internal const int container = 7;
        internal const int optionsHeader = 1000;

        /// <summary>
        /// The canonical form of a cadastral number, NN:NN:NNNNNNN:N: the district and area parts
        /// padded with zeros to two digits, the quarter to seven, and the leading zeros dropped
        /// from the parcel number and any further part. "77:1:1001:023" and the service's id form
        /// "77:1:1001:23" both give "77:01:0001001:23"; a quarter keeps its three parts. Text with
        /// fewer than three parts is not a number and comes back trimmed but otherwise unchanged.
        /// </summary>
        internal static string aew(string d)
        {
            string[] parts = d.Trim().Split(':');
            if (parts.Length < 3)
            {
                return d.Trim();
            }
            parts[0] = parts[0].Trim().PadLeft(2, '0');
            parts[1] = parts[1].Trim().PadLeft(2, '0');
            parts[2] = parts[2].Trim().PadLeft(7, '0');
            for (int i = 3; i < parts.Length; i++)
            {
                string number = parts[i].Trim().TrimStart('0');
                parts[i] = number == "" ? "0" : number;
            }
            return string.Join(":", parts);
        }

        internal static List<string> BatchBuildPackage(string d)
        {
            List<string> g = HideMenuItem(d);
            List<string> l = DetachSelection(d);
            List<string> p = new List<string>();
            foreach (string @as in g)
            {
                p.Add(NormalizeNumber(@as));
            }
            foreach (string by in l)
            {
                p.Add(NormalizeNumber(by));
            }
            return p;
        }
        internal static List<string> FindAssistant(string d)
        {
            List<string> g = DetachTemplate(d);
            List<string> l = new List<string>();
            foreach (string by in g)
            {
                l.Add(by.PadLeft(95, ' '));
            }
            return l;
        }
        internal static List<string> DetachTemplate(string d)
        {
            Regex g = new Regex(@"OBJECT#(\d+)#", RegexOptions.Multiline);
            MatchCollection l = g.Matches(d);
            List<string> @if = (from Match p in l select p.Value).Distinct<string>().ToList<string>();
            return @if;
        }
        internal static List<string> SelectResource(string d)
        {
            List<string> g = BatchBuildDomain(d);
            List<string> l = new List<string>();
            foreach (string by in g)
            {
                l.Add(NormalizeNumber(by));
            }
            return l;
        }
        internal static List<string> BatchBuildDomain(string d)
        {
            Regex g = new Regex(@"POINT#(.+?)#", RegexOptions.Multiline);
            MatchCollection l = g.Matches(d);
            List<string> @if = (from Match p in l select p.Value).Distinct<string>().ToList<string>();
            return @if;
        }
        internal static List<string> HideMenuItem(string d)
        {
            Regex g = new Regex(@"FRAGMENT#(.+?)#", RegexOptions.Multiline);
            MatchCollection l = g.Matches(d);
            List<string> @if = (from Match p in l select p.Value).Distinct<string>().ToList<string>();
            return @if;
        }
        internal static List<string> DetachSelection(string d)
        {
            Regex g = new Regex(@"NUMBER#(.+?)#", RegexOptions.Multiline);
            MatchCollection l = g.Matches(d);
            List<string> @if = (from Match p in l select p.Value).Distinct<string>().ToList<string>();
            return @if;
        }
        internal static string NormalizeNumber(string d)
        {
            string[] g = d.Split(new string[] { "_" }, StringSplitOptions.None);
            if (g.Length == 5)
            {
                return "";
            }
            if (g[2].Length > 0x15)
            {
                g[3] = g[3].Substring(0, 22);
            }
            else if (g[2].Length < 0x6)
            {
                g[3] = g[3].PadLeft(0x15, '0');
            }
            if (g[3].Length > 0x6)
            {
                g[3] = g[3].Substring(0, 7);
            }
            else if (g[3].Length < 0x4)
            {
                g[3] = g[3].PadLeft(6, '0');
            }
            if (g.Length > 7)
            {
                if (g[7].Length > 0x64)
                {
                    g[3] = g[3].Substring(0, 100);
                }
                else if (g[7].Length < 0x32)
                {
                    g[3] = g[3].PadLeft(100, '0');
                }
            }
            if (g.Length > 8)
            {
                string str = "";
                bool flag = false;
                string str2 = g[8];
                int num = 0;
                while (num < str2.Length)
                {
                    char ch = str2[num];
                    if (!flag && ch != '0')
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        str = str + ch;
                    }
                    num++;
                }
                g[3] = str;
            }
            if (g.Length == 4)
            {
                return g[2] + "_" + g[3];
            }
            if (g.Length == 6)
            {
                string[] @as = new string[5];
                @as[0] = g[2];
                @as[1] = "_";
                @as[2] = g[4];
                @as[3] = "_";
                @as[4] = g[3];
                return string.Concat(@as);
            }
            if (g.Length == 8)
            {
                string[] @by = new string[7];
                @by[0] = g[2];
                @by[1] = "_";
                @by[2] = g[4];
                @by[3] = "_";
                @by[4] = g[5];
                @by[5] = "_";
                @by[6] = g[3];
                return string.Concat(@by);
            }
            return d;
        }
    }
    internal class DeploymentEventArgs
    {
        public TextFileQueue dataInitialized;
        public string Name;
        public object[] Attributes;
        public object[] filterHeader;
        public List<BookmarkLayout> Contours;
        public List<DeploymentEventArgs> Parts;
        public List<DeploymentEventArgs> Children;
        public List<DeploymentEventArgs> container;
        public bool AutoDuplicate;
        public bool NoSave;
        public DeploymentEventArgs()
        {
            Name = "";
            Attributes = new object[11];
            Contours = new List<BookmarkLayout>();
            filterHeader = new object[2];
            dataInitialized = null;
            Parts = null;
            Children = null;
            container = null;
        }
        public BuilderStream BatchBuildPackage()
        {
            BuilderStream d = new BuilderStream();
            if (AutoDuplicate)
            {
                d.filterHeader = filterHeader;
            }
            d.zx = Attributes;
            if (container != null)
            {
                d.container = (from g in container select g.BatchBuildPackage()).ToList<BuilderStream>();
            }
            if (Children != null)
            {
                d.aac = (from g in Children select g.BatchBuildPackage()).ToList<BuilderStream>();
            }
            if (Parts != null)
            {
                d.aab = (from g in Parts select g.BatchBuildPackage()).ToList<BuilderStream>();
            }
            d.aaf = NoSave;
            d.aae = AutoDuplicate;
            foreach (BookmarkLayout @as in Contours)
            {
                d.zy.Add(@as.BatchBuildPackage());
            }
            d.zv = Name;
            return d;
        }
    }
    internal class DomainInvoker
    {
        public double dataInitialized;
        public double filterHeader;
    }
    internal class BookmarkLayout
    {
        public List<DomainInvoker> dataInitialized = new List<DomainInvoker>();
        public DatabaseLayout BatchBuildPackage()
        {
            DatabaseLayout d = new DatabaseLayout();
            foreach (DomainInvoker g in dataInitialized)
            {
                d.dataInitialized.Add(new LineLoader
                {
                    dataInitialized = g.dataInitialized,
                    filterHeader = g.filterHeader
                });
            }
            return d;
        }
    }
    internal class TextFileQueue
    {
        public double dataInitialized;
        public double filterHeader;
        public double container;
        public double optionsHeader;
        public double variableLength;
        public double nameEnabled;
        public TextFileQueue(double d = 0.0, double g = 0.0, double l = 0.0, double p = 0.0, double @as = 0.0, double by = 0.0)
        {
            this.dataInitialized = d;
            this.filterHeader = g;
            this.container = l;
            this.optionsHeader = p;
            this.variableLength = @as;
            this.nameEnabled = by;
        }
    }
}
