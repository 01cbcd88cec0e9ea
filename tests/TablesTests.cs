using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>The two constant tables packed at build time read back exactly as the .tsv files say.</summary>
    public class TablesTests
    {
        internal static string Root => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        [Fact]
        public void EveryStringEntryReadsBackThroughServerFactory()
        {
            int count = 0;
            foreach (string line in File.ReadAllLines(Path.Combine(Root, "src", "Tables", "strings.tsv")))
            {
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int tab = line.IndexOf('\t');
                string expected = Regex.Replace(line.Substring(tab + 1), @"\\(.)", m => m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value == "\\" ? "\\" : m.Value);
                Assert.Equal(expected, ServerFactory.BatchBuildPackage(int.Parse(line.Substring(0, tab))));
                count++;
            }
            Assert.True(count > 0);
        }

        [Fact]
        public void EveryNumberEntryReadsBackThroughTemplateStack()
        {
            foreach (string line in File.ReadAllLines(Path.Combine(Root, "src", "Tables", "numbers.tsv")))
            {
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] parts = line.Split('\t');
                int offset = int.Parse(parts[0]);
                switch (parts[1])
                {
                    case "int": Assert.Equal(int.Parse(parts[2], CultureInfo.InvariantCulture), TemplateStack.BatchBuildPackage(offset)); break;
                    case "float": Assert.Equal(float.Parse(parts[2], CultureInfo.InvariantCulture), TemplateStack.aci(offset)); break;
                    case "double": Assert.Equal(double.Parse(parts[2], CultureInfo.InvariantCulture), TemplateStack.acj(offset)); break;
                    default: Assert.Equal(long.Parse(parts[2], CultureInfo.InvariantCulture), TemplateStack.ach(offset)); break;
                }
            }
        }
    }
}
