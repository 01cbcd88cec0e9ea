/*
 * Wraps a set of native exports (entry names such as TransversMercator_FromLatLong_c,
 * Mercator_FromXYZ_c, getBursa_c and getMolodensky_c) and chains them into conversions between
 * coordinate systems. It also parses and formats angle strings and computes a residual statistic
 * over lists of measured points. Each extern returns a MethodManager, which the managed wrappers
 * turn into a LineLoader or GroupConverter. The higher-level routines read projection parameters
 * from the BookmarkList stored in NetworkDesigner.ds and choose a projection branch from
 * BookmarkList.cy. They can apply a datum step through MethodStack.qm and then project back. Every
 * native call made here gets BitmapAttribute.dataInitialized as its trailing string argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace a
{
    /// <summary>
    /// Holds no mutable state: its only field is a constant, so the methods share nothing and can
    /// be called in any order.
    /// </summary>
    static class OptionsList
    {
        public const double dataInitialized = 206264.80624709636;

        #region Внешние функции

        /// <summary>
        /// Several externs share the names BatchBuildPackage and FindAssistant; C# picks the native
        /// export from the parameter list alone, so changing a parameter type or count silently
        /// rebinds callers to a different entry point.
        /// </summary>
        [DllImport("DinamicLibrary.dll", EntryPoint = "TransversMercator_FromLatLong_c")]
        static extern MethodManager BatchBuildPackage(double p, double f, double z, double l, 
            double fh, double bh, double n, PluginSerializer n2, string st);
        /// <summary>
        /// Same inputs as the TransversMercator_FromLatLong_c binding plus a trailing
        /// MethodManager; only the managed overload that takes a LineLoader reaches this export.
        /// </summary>
        [DllImport("DinamicLibrary.dll", EntryPoint = "TransversMercator_FromLatLongFE_c")]
        static extern MethodManager BatchBuildPackage(double p, double f, double z, double l, double fh, double bh,
            double n, PluginSerializer n2, string st, MethodManager reg4);

        /// <summary>
        /// Mercator_FromLatLong_c binding; only the managed overload whose b0 is passed by ref
        /// reaches it.
        /// </summary>
        [DllImport("DinamicLibrary.dll", EntryPoint = "Mercator_FromLatLong_c")]
        static extern MethodManager FindAssistant(double p, double f, double z, double l,
            double fh, double bh, double n, PluginSerializer n2, string st);

        /// <summary>
        /// TransversMercator_FromXYZ_c binding, reached only through adj.
        /// </summary>
        [DllImport("DinamicLibrary.dll", EntryPoint = "TransversMercator_FromXYZ_c")]
        static extern MethodManager DetachTemplate(double x, double y, double z, double l, 
            double fh, double bh, double n, PluginSerializer n2, string st);
        /// <summary>
        /// Public, unlike the other externs, so code outside this class can call Mercator_FromXYZ_c
        /// directly; inside the class only the GroupConverter-returning FindAssistant with eight
        /// arguments uses it.
        /// </summary>
        [DllImport("DinamicLibrary.dll", EntryPoint = "Mercator_FromXYZ_c")]
        public static extern MethodManager SelectResource(double x, double y, double z, double l,
            double fh, double bh, double n, PluginSerializer n2, string st);

        /// <summary>
        /// getBursa_c binding: takes the source and target scope data plus the ellipsoid data and
        /// returns the transformed MethodManager.
        /// </summary>
        [DllImport("DinamicLibrary.dll", EntryPoint = "getBursa_c")]
        static extern MethodManager BatchBuildPackage(PluginSerializer Entry, PluginSerializer Тгт, MethodManager р2, 
            string st);

        /// <summary>
        /// The native side writes L and B back through the refs; H is input only.
        /// </summary>
        [DllImport("DinamicLibrary.dll", EntryPoint = "SearchLLongFromLLong_c")]
        static extern void BatchBuildPackage(ref double L, ref double B, double H, string st1);

        [DllImport("DinamicLibrary.dll", EntryPoint = "SearchLLong_c")]
        static extern void FindAssistant(ref double X, ref double Y, double Z, string st1);

        /// <summary>
        /// getMolodensky_c binding with the same shape as the getBursa_c one; the two are told
        /// apart by name (BatchBuildPackage versus FindAssistant), not by signature.
        /// </summary>
        [DllImport("DinamicLibrary.dll", EntryPoint = "getMolodensky_c")]
        static extern MethodManager FindAssistant(PluginSerializer Entry, PluginSerializer Тгт, MethodManager р2,
            string st);

        #endregion

        #region Аналитическая геодезия

        /// <summary>
        /// Runs TransversMercator_FromLatLong_c on the seven numbers and the serialized scope k,
        /// and wraps the native result in a LineLoader. This is the ref-free overload; callers
        /// reach the Mercator variant by passing b0 by ref instead.
        /// </summary>
        public static LineLoader BatchBuildPackage(double E, double N, double H,
            double l0, double b0, double m, double n, DockingPaneScope k)
        {
            MethodManager data =BatchBuildPackage(E, N, H, l0, b0, m, n, k.BatchBuildPackage(), BitmapAttribute.dataInitialized);
            LineLoader BL = new LineLoader(data);
            return BL;
        }

        /// <summary>
        /// Same as the ref-free eight-argument overload, but also passes laSolutionBL serialized as
        /// an extra input, which selects the TransversMercator_FromLatLongFE_c export.
        /// </summary>
        public static LineLoader BatchBuildPackage(double E, double N, double H,
            double l0, double b0, double m, double n, DockingPaneScope k, LineLoader laSolutionBL)
        {
            MethodManager data = BatchBuildPackage(E, N, H, l0, b0, m, n, k.BatchBuildPackage(), 
                BitmapAttribute.dataInitialized, laSolutionBL.BatchBuildPackage());
            LineLoader BL = new LineLoader(data);

            return BL;
        }

        /// <summary>
        /// Mercator_FromLatLong_c variant. b0 is taken by ref only to tell this overload apart from
        /// the transverse one: its value is read and passed on, and nothing is written back.
        /// </summary>
        public static LineLoader BatchBuildPackage(double L, double B, double H,
            double l0, ref double b0, double m, double n, DockingPaneScope k)
        {
            MethodManager data = FindAssistant(L, B, H, l0, b0, m, n, k.BatchBuildPackage(), BitmapAttribute.dataInitialized);
            LineLoader BL = new LineLoader(data);

            return BL;
        }

        /// <summary>
        /// Turns L, B, H into a GroupConverter through TransversMercator_FromXYZ_c; b0 is again ref
        /// only to keep the signature distinct and is never written.
        /// </summary>
        public static GroupConverter adj(double L, double B, double H,
            double l0, ref double b0, double m, double n, DockingPaneScope k)
        {
            MethodManager data = DetachTemplate(L, B, H, l0, b0, m, n, k.BatchBuildPackage(), BitmapAttribute.dataInitialized);
            GroupConverter NEW = new GroupConverter(data);

            return NEW;
        }

        /// <summary>
        /// Mercator_FromXYZ_c counterpart of adj, with the same argument order and the same
        /// read-only ref b0.
        /// </summary>
        public static GroupConverter FindAssistant(double L, double B, double H,
            double l0, ref double b0, double m, double n, DockingPaneScope k)
        {
            MethodManager data = SelectResource(L, B, H, l0, b0, m, n, k.BatchBuildPackage(), BitmapAttribute.dataInitialized);
            GroupConverter NEW = new GroupConverter(data);

            return NEW;
        }

        /// <summary>
        /// Acts as a "does this parse" test: when BitmapAttribute.aff accepts st without throwing
        /// it returns one TemplateStack flag, and when it throws it returns another. The parsed
        /// value itself is discarded. Callers use a true result to let an optional string such as
        /// st3 override a default.
        /// </summary>
        public static bool BatchBuildPackage(string st)
        {
            try
            {
                // Only the exception matters here; dat is never read.
                double dat = BitmapAttribute.aff(st);
                return TemplateStack.BatchBuildPackage(6240) != 0;
            }
            catch
            {
                return TemplateStack.BatchBuildPackage(6244) != 0;
            }
        }

        /// <summary>
        /// Adds the library's trailing string argument; L and B are updated in place by the native
        /// call.
        /// </summary>
        internal static void BatchBuildPackage(ref double L, ref double B, double H)
        {
            BatchBuildPackage(ref L, ref B, H, BitmapAttribute.dataInitialized);
        }

        /// <summary>
        /// Same pattern as the previous wrapper, bound to the SearchLLong_c export.
        /// </summary>
        internal static void FindAssistant(ref double L, ref double B, double H)
        {
            FindAssistant(ref L, ref B, H, BitmapAttribute.dataInitialized);
        }

        /// <summary>
        /// Applies the getBursa_c datum step from scope dxyz to scope k on the given ellipsoid
        /// data. The result is built only from the native return value, so zt is copied from the
        /// input afterwards or it would be lost.
        /// </summary>
        public static GroupConverter BatchBuildPackage(DockingPaneScope dxyz, DockingPaneScope k,
            GroupConverter elipsoid)
        {
            MethodManager data = BatchBuildPackage(dxyz.BatchBuildPackage(), k.BatchBuildPackage(), elipsoid.BatchBuildPackage(), BitmapAttribute.dataInitialized);
            GroupConverter NEW = new GroupConverter(data);
            NEW.zt = elipsoid.zt;
            return NEW;
        }

        /// <summary>
        /// getMolodensky_c counterpart of the previous method, with the same zt carry-over.
        /// </summary>
        public static GroupConverter FindAssistant(DockingPaneScope dxyz, DockingPaneScope k,
            GroupConverter elipsoid)
        {
            MethodManager data = FindAssistant(dxyz.BatchBuildPackage(), k.BatchBuildPackage(), elipsoid.BatchBuildPackage(), BitmapAttribute.dataInitialized);
            GroupConverter NEW = new GroupConverter(data);
            NEW.zt = elipsoid.zt;

            return NEW;
        }
        #endregion

        #region Бурсы-Вольфы

        /// <summary>
        /// Full conversion from the system in p to the system in р2. First, p's BookmarkList
        /// parameters and the parsed st/st2 go through adj or the eight-argument FindAssistant,
        /// depending on cy. Then, for the cy-8946 case only, a datum step runs from к to
        /// MethodStack.qm, and a second one from MethodStack.qm to k3. Finally the result is
        /// projected with р2's parameters and st3 (when it parses) becomes the height. Any
        /// exception, including a failed cast of ds, is reported and turned into a fresh
        /// LineLoader.
        /// </summary>
        internal static LineLoader BatchBuildPackage(string st, string st2, string st3, NetworkDesigner p, NetworkDesigner р2, 
            DockingPaneScope к, DockingPaneScope k3)
        {
            try
            {
                BookmarkList PAR = (BookmarkList)p.ds;
                // PAR.dataInitialized and PAR.filterHeader are rescaled through DetachTemplate
                // before use; the other three parameters are passed unchanged.
                double px = DetachTemplate(PAR.dataInitialized);
                double py = DetachTemplate(PAR.filterHeader);
                double pz = PAR.optionsHeader;
                double l = PAR.container;
                double b = PAR.variableLength;

                double m1, m2;
                m1 = BitmapAttribute.aff(st);
                m2 = BitmapAttribute.aff(st2);
                double m3 = TemplateStack.acj(6248);
                // st3 is optional: only a string that BitmapAttribute.aff can parse replaces the
                // TemplateStack default.
                if (BatchBuildPackage(st3))
                {
                    m3 = BitmapAttribute.aff(st3);
                }

                GroupConverter elipsoid2042 = new GroupConverter();
                // If cy matches neither string, elipsoid2042 stays a default GroupConverter and
                // the rest of the chain runs on its default values. Note that m2 is passed before
                // m1 into the m and n slots.
                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    elipsoid2042 = adj(px, py, pz, l, ref b, m2, m1, к);
                }
                else if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(15838)))
                {
                    elipsoid2042 = FindAssistant(px, py, pz, l, ref b, m2, m1, к);
                }
                elipsoid2042.container = m3;

                GroupConverter elipsoid = elipsoid2042;

                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    // The scope's da.dw value decides which datum model is used: getBursa_c for
                    // the tested value, getMolodensky_c for anything else.
                    if (к.da.dw == TemplateStack.BatchBuildPackage(6256))
                    {
                        elipsoid = BatchBuildPackage(к, MethodStack.qm, elipsoid2042);
                    }
                    else
                    {
                        elipsoid = FindAssistant(к, MethodStack.qm, elipsoid2042);
                    }
                }

                // Only the two horizontal values are kept from the datum step; the third component
                // is rebuilt from st3 or a default rather than taken from elipsoid.
                px = elipsoid.dataInitialized;
                py = elipsoid.filterHeader;

                double m = TemplateStack.acj(6260);
                if (BatchBuildPackage(st3))
                {
                    m = BitmapAttribute.aff(st3);
                }
                GroupConverter elipsoid3 = new GroupConverter { dataInitialized = px, filterHeader = py, container = m };

                // From here on PAR holds the target parameters from р2, so later cy tests look at
                // the target system, not the source.
                PAR = (BookmarkList)р2.ds;
                GroupConverter elipsoid2 = elipsoid3;

                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    if (k3.da.dw == TemplateStack.BatchBuildPackage(6268))
                    {
                        elipsoid2 = BatchBuildPackage(MethodStack.qm, k3, elipsoid3);
                    }
                    else
                    {
                        elipsoid2 = FindAssistant(MethodStack.qm, k3, elipsoid3);
                    }
                }

                px = DetachTemplate(PAR.dataInitialized);
                py = DetachTemplate(PAR.filterHeader);
                pz = PAR.optionsHeader;
                l = PAR.container;
                b = PAR.variableLength;

                LineLoader laRetBL = new LineLoader();
                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    // The target BookmarkList values fill the first five arguments, and the
                    // transformed values go into the m and n slots. The non-ref call selects the
                    // transverse projection.
                    laRetBL = BatchBuildPackage(px, py, pz, l, b, elipsoid2.dataInitialized, elipsoid2.filterHeader, k3);
                }
                else if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(15838)))
                {
                    // Passing b by ref selects the Mercator_FromLatLong_c overload.
                    laRetBL = BatchBuildPackage(px, py, pz, l, ref b, elipsoid2.dataInitialized, elipsoid2.filterHeader, k3);
                }

                // The height travels separately from the projection and is copied onto the result
                // at the end.
                laRetBL.container = elipsoid2.container;
                return laRetBL;
            }
            catch (Exception ex)
            {
                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                return new LineLoader();
            }
        }

        /// <summary>
        /// Converts already-given values (st and st2 rescaled by DetachTemplate, st3 as an optional
        /// height) from scope к to scope k3, then projects them with the parameters of the single
        /// system p. The datum step runs only when cy matches the 8946 string; the Bursa or
        /// Molodensky model is chosen from k3.da.dw.
        /// </summary>
        internal static LineLoader BatchBuildPackage(string st, string st2, string st3, NetworkDesigner p, DockingPaneScope к, DockingPaneScope k3)
        {
            try
            {
                double m1, m2;
                m1 = BitmapAttribute.aff(st);
                m1 = DetachTemplate(m1);
                m2 = BitmapAttribute.aff(st2);
                m2 = DetachTemplate(m2);
                double m3 = TemplateStack.acj(6272);
                if (BatchBuildPackage(st3))
                {
                    m3 = BitmapAttribute.aff(st3);
                }
                GroupConverter elipsoid3 = new GroupConverter { dataInitialized = m1, filterHeader = m2, container = m3 };

                BookmarkList PAR = (BookmarkList)p.ds;
                GroupConverter elipsoid2 = elipsoid3;
                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    if (k3.da.dw == TemplateStack.BatchBuildPackage(6280))
                    {
                        elipsoid2 = BatchBuildPackage(к, k3, elipsoid3);
                    }
                    else
                    {
                        elipsoid2 = FindAssistant(к, k3, elipsoid3);
                    }
                }

                // Unlike the first steps, these locals now hold p's projection parameters, reusing
                // m1 and m2 as names.
                m1 = DetachTemplate(PAR.dataInitialized);
                m2 = DetachTemplate(PAR.filterHeader);
                double l = PAR.optionsHeader;
                double b = PAR.container;
                double n = PAR.variableLength;

                LineLoader laRetBL = new LineLoader();
                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    laRetBL = BatchBuildPackage(m1, m2, l, b, n, elipsoid2.dataInitialized, elipsoid2.filterHeader, k3);
                }
                else if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(15838)))
                {
                    laRetBL = BatchBuildPackage(m1, m2, l, b, ref n, elipsoid2.dataInitialized, elipsoid2.filterHeader, k3);
                }

                laRetBL.container = elipsoid2.container;
                return laRetBL;
            }
            catch (Exception ex)
            {
                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                return new LineLoader();
            }
        }

        /// <summary>
        /// First half of the full conversion: projects p's parameters with the parsed st/st2, then,
        /// for the cy-8946 case, applies the datum step directly from к to k3. It returns the
        /// GroupConverter without projecting back. On any exception it reports the error and
        /// returns a default GroupConverter.
        /// </summary>
        internal static GroupConverter adm(string st, string st2, string st3, NetworkDesigner p, DockingPaneScope к, DockingPaneScope k3)
        {
            try
            {
                BookmarkList PAR = (BookmarkList)p.ds;
                double px = DetachTemplate(PAR.dataInitialized);
                double py = DetachTemplate(PAR.filterHeader);
                double pz = PAR.optionsHeader;
                double l = PAR.container;
                double b = PAR.variableLength;

                double m1, m2;
                m1 = BitmapAttribute.aff(st);
                m2 = BitmapAttribute.aff(st2);
                double m3 = TemplateStack.acj(6284);
                if (BatchBuildPackage(st3))
                {
                    m3 = BitmapAttribute.aff(st3);
                }

                GroupConverter elipsoid2042 = new GroupConverter();
                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    elipsoid2042 = adj(px, py, pz, l, ref b, m2, m1, к);
                }
                else if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(15838)))
                {
                    elipsoid2042 = FindAssistant(px, py, pz, l, ref b, m2, m1, к);
                }
                elipsoid2042.container = m3;

                GroupConverter elipsoid = elipsoid2042;

                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    if (к.da.dw == TemplateStack.BatchBuildPackage(6292))
                    {
                        elipsoid = BatchBuildPackage(к, k3, elipsoid2042);
                    }
                    else
                    {
                        elipsoid = FindAssistant(к, k3, elipsoid2042);
                    }
                }

                return elipsoid;
            }
            catch (Exception ex)
            {
                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                return new GroupConverter();
            }
        }

        /// <summary>
        /// Builds ellipsoid data from st and st2 (rescaled) and st3 (optional height). It always
        /// applies the getBursa_c step from p to к, with no check of cy or da.dw.
        /// </summary>
        internal static GroupConverter BatchBuildPackage(string st, string st2, string st3, DockingPaneScope p, DockingPaneScope к)
        {
            try
            {
                double m1, m2;
                m1 = BitmapAttribute.aff(st);
                m1 = DetachTemplate(m1);
                m2 = BitmapAttribute.aff(st2);
                m2 = DetachTemplate(m2);
                double m3 = TemplateStack.acj(6296);
                if (BatchBuildPackage(st3))
                {
                    m3 = BitmapAttribute.aff(st3);
                }
                GroupConverter elipsoid3 = new GroupConverter { dataInitialized = m1, filterHeader = m2, container = m3 };

                GroupConverter elipsoid2042 = elipsoid3;
                elipsoid2042 = BatchBuildPackage(p, к, elipsoid3);

                return elipsoid2042;
            }
            catch (Exception ex)
            {
                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                return new GroupConverter();
            }
        }
        #endregion

        #region Конвертирование направлений

        /// <summary>
        /// Parses an angle string into a signed number. A string that is empty after removing the
        /// separator returns a TemplateStack default. Otherwise the string is split on the
        /// separator characters, normalized, and validated: part count, the sign parts, whether
        /// three parts parse, and a range check on the value. The kod flag picks which marker
        /// strings and range limits apply. On failure it shows a message chosen by kod and returns
        /// the error value from TemplateStack.
        /// </summary>
        public static double BatchBuildPackage(bool kod, string st)
        {
            if (ViewInfo.BatchBuildPackage(MenuAttribute.BatchBuildPackage(st, ServerFactory.BatchBuildPackage(217), ""), ""))
            {
                return TemplateStack.acj(6304);
            }

            double grad = TemplateStack.acj(6312);
            string[] split = ContextFactory.BatchBuildPackage(st, System.Linq.Enumerable.ToArray<char>(ServerFactory.BatchBuildPackage(217)), (System.StringSplitOptions)TemplateStack.BatchBuildPackage(6320));
            if (ViewInfo.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6324)], ServerFactory.BatchBuildPackage(12647)) ||
                ViewInfo.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6328)], ServerFactory.BatchBuildPackage(12650)) ||
                ViewInfo.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6332)], ServerFactory.BatchBuildPackage(10186)) ||
                ViewInfo.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6336)], ServerFactory.BatchBuildPackage(12650)))
            {
                // The rewrite changes only the split array, which the later marker checks read;
                // adk re-splits the original st, so the numeric value is not affected.
                split[TemplateStack.BatchBuildPackage(6340)] = RegistryType.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6344)]);
            }

            if (kod)
            {
                if (split.Length != TemplateStack.BatchBuildPackage(6348) ||
                    (StubInvoker.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6352)], ServerFactory.BatchBuildPackage(15841)) &&
                     StubInvoker.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6356)], ServerFactory.BatchBuildPackage(15844))) ||
                    !BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6360)]) || !BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6364)]) ||
                    !BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6368)]) ||
                    (grad = adk(st)) > TemplateStack.acj(6372) ||
                    grad < TemplateStack.acj(6380))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(15853));
                    return TemplateStack.acj(6436);
                }
            }
            else
            {
                if (split.Length != TemplateStack.BatchBuildPackage(6388) ||
                    (StubInvoker.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6392)], ServerFactory.BatchBuildPackage(15847)) &&
                     StubInvoker.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6396)], ServerFactory.BatchBuildPackage(15850))) ||
                    !BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6400)]) || !BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6404)]) ||
                    !BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6408)]) ||
                    (grad = adk(st)) > TemplateStack.acj(6412) ||
                    grad < TemplateStack.acj(6420))
                {
                    PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(15902));
                    return TemplateStack.acj(6436);
                }
            }

            // The sign is applied at the end: the magnitude from adk is negated only when both
            // sign-marker parts match.
            if (StubInvoker.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6428)], ServerFactory.BatchBuildPackage(15841)))
            {
                if (StubInvoker.BatchBuildPackage(split[TemplateStack.BatchBuildPackage(6432)], ServerFactory.BatchBuildPackage(15847)))
                {
                    return -grad;
                }
            }
            return grad;
        }

        /// <summary>
        /// Combines the first three parts of st as a + b/d1 + c/d2, with a, b and c parsed by
        /// BitmapAttribute.aff and the divisors taken from TemplateStack. It indexes the parts
        /// directly, so callers must have checked that enough parts exist.
        /// </summary>
        public static double adk(string st)
        {
            string[] split = ContextFactory.BatchBuildPackage(st, System.Linq.Enumerable.ToArray<char>(ServerFactory.BatchBuildPackage(217)), (System.StringSplitOptions)TemplateStack.BatchBuildPackage(6444));
            return BitmapAttribute.aff(split[TemplateStack.BatchBuildPackage(6448)]) +
                BitmapAttribute.aff(split[TemplateStack.BatchBuildPackage(6452)]) / TemplateStack.acj(6456) +
                BitmapAttribute.aff(split[TemplateStack.BatchBuildPackage(6464)]) / TemplateStack.acj(6468);
        }

        /// <summary>
        /// Formats a number as a sign followed by three unit fields, the reverse of the parser
        /// above. kod chooses between two pairs of sign strings; gr chooses the scale factor
        /// applied before splitting.
        /// </summary>
        public static string FindAssistant(bool kod, double grad, bool gr = true)
        {
            string sign = "";
            if (kod)
            {
                if (grad >= TemplateStack.acj(6476))
                {
                    sign = ServerFactory.BatchBuildPackage(15953);
                }
                else
                {
                    sign = ServerFactory.BatchBuildPackage(15958);
                }
            }
            else
            {
                if (grad >= TemplateStack.acj(6484))
                {
                    sign = ServerFactory.BatchBuildPackage(15963);
                }
                else
                {
                    sign = ServerFactory.BatchBuildPackage(15968);
                }
            }

            double m = TemplateStack.acj(6492);
            if (!gr)
            {
                m = TemplateStack.acj(6500);
            }

            // The scaled value goes through VectorToken, and the sign is carried only by the
            // prefix chosen above.
            double newgrad = VectorToken.BatchBuildPackage(grad * m);

            double mainutes = StreamTable.BatchBuildPackage(newgrad / TemplateStack.acj(6508));
            // Each unit is taken by StreamTable on the quotient, and the used amount is
            // subtracted, leaving the remainder for the next unit.
            newgrad -= mainutes * TemplateStack.acj(6516);

            double seconds = StreamTable.BatchBuildPackage(newgrad / TemplateStack.acj(6524));
            // A carry is needed because the middle unit can reach its limit; it is then reduced
            // and the larger unit grows by one.
            if (seconds >= TemplateStack.acj(6532))
            {
                seconds -= TemplateStack.acj(6540);
                mainutes += TemplateStack.acj(6548);
            }

            newgrad -= seconds * TemplateStack.acj(6556);
            double FN = FormDesigner.BatchBuildPackage(newgrad, TemplateStack.BatchBuildPackage(6564));

            // Rounding the remainder with FormDesigner can round it up to a full unit. In that
            // case it rolls into seconds, which can in turn roll into mainutes, so the output
            // never shows a field at its upper limit.
            if (FN >= TemplateStack.acj(6568))
            {
                FN -= TemplateStack.acj(6576);
                seconds += TemplateStack.acj(6584);
                if (seconds >= TemplateStack.acj(6592))
                {
                    seconds -= TemplateStack.acj(6600);
                    mainutes += TemplateStack.acj(6608);
                }
            }

            string list = sign;
            // The pieces are placed as: sign, mainutes, separator, seconds, separator, and the
            // rounded remainder. They are then joined by BookmarkDictionary and post-processed by
            // QueueEditor.
            string[] grads = new string[TemplateStack.BatchBuildPackage(6616)];
            grads[TemplateStack.BatchBuildPackage(6620)] = list;
            grads[TemplateStack.BatchBuildPackage(6624)] = MethodCollection.BatchBuildPackage(ref mainutes, ServerFactory.BatchBuildPackage(15973));
            grads[TemplateStack.BatchBuildPackage(6628)] = ServerFactory.BatchBuildPackage(217);
            grads[TemplateStack.BatchBuildPackage(6632)] = MethodCollection.BatchBuildPackage(ref seconds, ServerFactory.BatchBuildPackage(15973));
            grads[TemplateStack.BatchBuildPackage(6636)] = ServerFactory.BatchBuildPackage(217);
            grads[TemplateStack.BatchBuildPackage(6640)] = MethodCollection.BatchBuildPackage(ref FN, ServerFactory.BatchBuildPackage(15978));
            sign = BookmarkDictionary.BatchBuildPackage(grads);
            return QueueEditor.BatchBuildPackage(sign);
        }

        /// <summary>
        /// Splits st into words at separator characters, ignoring separators while a shielding
        /// character has toggled isShielded on. The scan keeps isShielded and isSeparator as state
        /// between characters and builds the current word.
        /// </summary>
        public static string[] adl(string st)
        {
            System.Collections.Generic.List<String> r = ControlLayout.BatchBuildPackage();
            String word = "";
            bool isShielded = TemplateStack.BatchBuildPackage(6644) != 0;
            bool isSeparator = TemplateStack.BatchBuildPackage(6648) != 0;
            for (int index = TemplateStack.BatchBuildPackage(6652); index < PaneEventArgs.BatchBuildPackage(st); index += TemplateStack.BatchBuildPackage(6692))
            {
                var s = SymbolInvoker.BatchBuildPackage(st, index);

                // The last character always ends the final word; it is appended first so it is not
                // lost.
                if (s == TemplateStack.BatchBuildPackage(6656) && !isShielded || index == PaneEventArgs.BatchBuildPackage(st) - TemplateStack.BatchBuildPackage(6660))
                {
                    if (index == PaneEventArgs.BatchBuildPackage(st) - TemplateStack.BatchBuildPackage(6664))
                    {
                        word = StubSettings.BatchBuildPackage(word, SymbolInvoker.BatchBuildPackage(st, index));
                    }

                    isSeparator = TemplateStack.BatchBuildPackage(6668) != 0;
                }
                else if (s == TemplateStack.BatchBuildPackage(6672))
                {
                    // A shielding character updates isShielded from its previous value through the
                    // TemplateStack flag, and is itself never appended.
                    isShielded = (isShielded ? 1 : 0) == TemplateStack.BatchBuildPackage(6676);
                }


                // A pending separator is acted on only outside shielding: the word is added to r,
                // even when empty, and both the flag and the word are reset.
                if (isSeparator && !isShielded)
                {
                    Addin.BatchBuildPackage(r, word);
                    isSeparator = (isSeparator ? 1 : 0) == TemplateStack.BatchBuildPackage(6680);
                    word = "";
                }
                else
                {
                    if (s != TemplateStack.BatchBuildPackage(6684))
                    {
                        // Keeps one character class out of the word while the word is still empty,
                        // so it is dropped only at the start of a word.
                        if (!ViewInfo.BatchBuildPackage(word, "") || s != TemplateStack.BatchBuildPackage(6688))
                        {
                            word = StubSettings.BatchBuildPackage(word, s);
                        }
                    }
                }
            }

            return FileInfo.BatchBuildPackage(r);
        }



        /// <summary>
        /// Rescales m by the ratio of two TemplateStack constants; it is applied to PAR's first two
        /// parameters and to the parsed st/st2 inputs before any projection call.
        /// </summary>
        public static double DetachTemplate(double m)
        {
            return m * TemplateStack.acj(6696) / TemplateStack.acj(6704);
        }

        /// <summary>
        /// Applies GroupInfo to (c1 + dazu) / (c2 - dazu) and divides by c3. When dazu equals c2
        /// the denominator is zero, and double division then gives an infinity or NaN instead of
        /// throwing.
        /// </summary>
        public static double SelectResource(double dazu)
        {
            return GroupInfo.BatchBuildPackage((TemplateStack.acj(6712) + dazu) / (TemplateStack.acj(6720) - dazu)) / TemplateStack.acj(6728);
        }

        /// <summary>
        /// Computes GroupInfo(dazu + OutlineStack(dazu² + c)).
        /// </summary>
        public static double BatchBuildDomain(double dazu)
        {
            return GroupInfo.BatchBuildPackage(dazu + OutlineStack.BatchBuildPackage(dazu * dazu + TemplateStack.acj(6736)));
        }

        /// <summary>
        /// Same form as BatchBuildDomain, but the constant is subtracted inside OutlineStack.
        /// </summary>
        public static double HideMenuItem(double dazu)
        {
            return GroupInfo.BatchBuildPackage(dazu + OutlineStack.BatchBuildPackage(dazu * dazu - TemplateStack.acj(6744)));
        }

        /// <summary>
        /// Same unit splitting and carry rules as the kod-based formatter, but with one sign string
        /// that FormConverter adds only when dazu is below a TemplateStack threshold. The scale is
        /// again chosen by gr.
        /// </summary>
        public static string FindAssistant(double dazu, bool gr = true)
        {
            string list = "";

            double m = TemplateStack.acj(6752);
            if (!gr)
            {
                m = TemplateStack.acj(6760);
            }
            double newgrad = VectorToken.BatchBuildPackage(dazu * m);

            double mainutes = StreamTable.BatchBuildPackage(newgrad / TemplateStack.acj(6768));
            newgrad -= mainutes * TemplateStack.acj(6776);

            double seconds = StreamTable.BatchBuildPackage(newgrad / TemplateStack.acj(6784));
            if (seconds >= TemplateStack.acj(6792))
            {
                seconds -= TemplateStack.acj(6800);
                mainutes += TemplateStack.acj(6808);
            }

            newgrad -= seconds * TemplateStack.acj(6816);
            double FN = FormDesigner.BatchBuildPackage(newgrad, TemplateStack.BatchBuildPackage(6824));

            if (FN >= TemplateStack.acj(6828))
            {
                FN -= TemplateStack.acj(6836);
                seconds += TemplateStack.acj(6844);
                if (seconds >= TemplateStack.acj(6852))
                {
                    seconds -= TemplateStack.acj(6860);
                    mainutes += TemplateStack.acj(6868);
                }
            }
            if (dazu < TemplateStack.acj(6876))
            {
                list = FormConverter.BatchBuildPackage(list, ServerFactory.BatchBuildPackage(15989));
            }

            string[] grads = new string[TemplateStack.BatchBuildPackage(6884)];
            grads[TemplateStack.BatchBuildPackage(6888)] = list;
            grads[TemplateStack.BatchBuildPackage(6892)] = MethodCollection.BatchBuildPackage(ref mainutes, ServerFactory.BatchBuildPackage(15973));
            grads[TemplateStack.BatchBuildPackage(6896)] = ServerFactory.BatchBuildPackage(217);
            grads[TemplateStack.BatchBuildPackage(6900)] = MethodCollection.BatchBuildPackage(ref seconds, ServerFactory.BatchBuildPackage(15973));
            grads[TemplateStack.BatchBuildPackage(6904)] = ServerFactory.BatchBuildPackage(217);
            grads[TemplateStack.BatchBuildPackage(6908)] = MethodCollection.BatchBuildPackage(ref FN, ServerFactory.BatchBuildPackage(15978));
            list = BookmarkDictionary.BatchBuildPackage(grads);
            return QueueEditor.BatchBuildPackage(list);
        }
        #endregion

        #region Расчёт невязок перехода между ГСК-2011 и СК-42

        /// <summary>
        /// Variant of the three-scope conversion that always projects through the overload taking
        /// laSolutionBL, which reaches TransversMercator_FromLatLongFE_c, whatever cy holds. The
        /// datum step from к to k3 still runs only for the cy-8946 case.
        /// </summary>
        internal static LineLoader BatchBuildPackage(string st, string st2, string st3, NetworkDesigner p, DockingPaneScope к, DockingPaneScope k3, LineLoader laSolutionBL)
        {
            try
            {
                double m1, m2;
                m1 = BitmapAttribute.aff(st);
                m1 = DetachTemplate(m1);
                m2 = BitmapAttribute.aff(st2);
                m2 = DetachTemplate(m2);
                double m3 = TemplateStack.acj(6912);
                if (BatchBuildPackage(st3))
                {
                    m3 = BitmapAttribute.aff(st3);
                }
                GroupConverter elipsoid3 = new GroupConverter { dataInitialized = m1, filterHeader = m2, container = m3 };

                BookmarkList PAR = (BookmarkList)p.ds;
                GroupConverter elipsoid2 = elipsoid3;
                if (ViewInfo.BatchBuildPackage(PAR.cy, ServerFactory.BatchBuildPackage(8946)))
                {
                    if (k3.da.dw == TemplateStack.BatchBuildPackage(6920))
                    {
                        elipsoid2 = BatchBuildPackage(к, k3, elipsoid3);
                    }
                    else
                    {
                        elipsoid2 = FindAssistant(к, k3, elipsoid3);
                    }
                }

                m1 = DetachTemplate(PAR.dataInitialized);
                m2 = DetachTemplate(PAR.filterHeader);
                double l = PAR.optionsHeader;
                double b = PAR.container;
                double n = PAR.variableLength;

                LineLoader laRetBL = new LineLoader();
                laRetBL = BatchBuildPackage(m1, m2, l, b, n, elipsoid2.dataInitialized, elipsoid2.filterHeader, k3, laSolutionBL);

                laRetBL.container = elipsoid2.container;
                return laRetBL;
            }
            catch (Exception ex)
            {
                PcitureResolver.BatchBuildPackage(ToolboxScope.BatchBuildPackage(ex));
                return new LineLoader();
            }
        }

        /// <summary>
        /// Builds a statistic of residuals between reference and measured points. Each selected
        /// reference point is converted with the target scope, using the matching measured point as
        /// the laSolutionBL input. The deviations of the results from their mean are then reduced
        /// to one number.
        /// </summary>
        internal static double BatchBuildPackage(double value, DockingPaneScope sourceScope, DockingPaneScope targetScope, NetworkDesigner p, System.Collections.Generic.List<BuilderStream> reference, System.Collections.Generic.List<BuilderStream> measured)
        {
            NetworkDesigner data = new NetworkDesigner("", "", "", TemplateStack.BatchBuildPackage(6924), null, TemplateStack.BatchBuildPackage(6928));
            data.dr = TemplateStack.BatchBuildPackage(6932);
            BookmarkList PAR = (BookmarkList)p.ds;
            // PAR is the object read from p.ds; its filterHeader is overwritten with value before
            // being attached to data, so every conversion below uses value.
            PAR.filterHeader = value;
            data.ds = PAR;

            System.Collections.Generic.List<double> vy = StreamSettings.BatchBuildPackage();
            System.Collections.Generic.List<double> vx = StreamSettings.BatchBuildPackage();

            double medianE = TemplateStack.acj(6936), medianN = TemplateStack.acj(6944);
            int num = TemplateStack.BatchBuildPackage(6952);
            for (int n = TemplateStack.BatchBuildPackage(6956); n < QueueQueue.BatchBuildPackage(measured); n += TemplateStack.BatchBuildPackage(7012))
            {
                var ch = RegistryProvider.BatchBuildPackage(measured, n);
                for (int i = TemplateStack.BatchBuildPackage(6960); i < ControlHelper.BatchBuildPackage(ch.zy); i += TemplateStack.BatchBuildPackage(7008))
                {
                    var con = VectorCollection.BatchBuildPackage(ch.zy, i);
                    for (int j = TemplateStack.BatchBuildPackage(6964); j < PathDesigner.BatchBuildPackage(con.dataInitialized); j += TemplateStack.BatchBuildPackage(7004))
                    {
                        // A point counts only when its measured group has aaf set and the point's
                        // zs is set. The reference list must contain the same n, i and j
                        // positions, checked for i and j before indexing.
                        if (RegistryProvider.BatchBuildPackage(measured, n).aaf)
                        {
                            if (DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(measured, n).zy, i).dataInitialized, j).zs)
                            {

                                if (j < PathDesigner.BatchBuildPackage(con.dataInitialized))
                                {
                                    if (i < ControlHelper.BatchBuildPackage(RegistryProvider.BatchBuildPackage(reference, n).zy))
                                    {
                                        if (j < PathDesigner.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(reference, n).zy, i).dataInitialized))
                                        {
                                            GroupConverter elipsoid3 = new GroupConverter(DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(RegistryProvider.BatchBuildPackage(reference, n).zy, i).dataInitialized, j));

                                            LineLoader laBaseBL = DiskHelper.BatchBuildPackage(con.dataInitialized, j);

                                            // Both reference values are rescaled by TemplateStack
                                            // ratios and passed by ref through CommandEventArgs
                                            // into the string-based conversion; st3 is passed as
                                            // an empty string.
                                            double L = elipsoid3.dataInitialized * TemplateStack.acj(6968) / TemplateStack.acj(6976), B = elipsoid3.filterHeader * TemplateStack.acj(6984) / TemplateStack.acj(6992);
                                            LineLoader elipsoid2 = BatchBuildPackage(CommandEventArgs.BatchBuildPackage(ref L), CommandEventArgs.BatchBuildPackage(ref B), "", data, MethodStack.qm, targetScope, laBaseBL);
                                            // vx collects the filterHeader values and vy the
                                            // dataInitialized values, in the same order, so index
                                            // i pairs them.
                                            TextFileLayout.BatchBuildPackage(vx, elipsoid2.filterHeader);
                                            TextFileLayout.BatchBuildPackage(vy, elipsoid2.dataInitialized);

                                            medianE += elipsoid2.dataInitialized;
                                            medianN += elipsoid2.filterHeader;
                                            num += TemplateStack.BatchBuildPackage(7000);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The sums are divided by the number of collected points, so medianE and medianN end
            // as arithmetic means. If no point qualified the count is zero, and double division
            // then gives NaN or an infinity instead of an exception.
            medianN /= ConfigProvider.BatchBuildPackage(vx);
            medianE /= ConfigProvider.BatchBuildPackage(vx);

            double cumulator = TemplateStack.acj(7016);
            double max_l = TemplateStack.acj(7024);
            // For each axis it keeps the signed deviation with the largest size as measured by
            // VectorToken: cumulator for the vy axis and max_l for the vx axis.
            for (int i = TemplateStack.BatchBuildPackage(7032); i < ConfigProvider.BatchBuildPackage(vx); i += TemplateStack.BatchBuildPackage(7036))
            {
                double l = ContextInvoker.BatchBuildPackage(vy, i) - medianE;
                if (VectorToken.BatchBuildPackage(l) > VectorToken.BatchBuildPackage(cumulator))
                {
                    cumulator = l;
                }
                double c = ContextInvoker.BatchBuildPackage(vx, i) - medianN;
                if (VectorToken.BatchBuildPackage(c) > VectorToken.BatchBuildPackage(max_l))
                {
                    max_l = c;
                }
            }
            // The two extreme deviations are each passed through TemplateHelper with a
            // TemplateStack constant, added, and passed through OutlineStack to give the returned
            // value.
            return OutlineStack.BatchBuildPackage(TemplateHelper.BatchBuildPackage(cumulator, TemplateStack.acj(7040)) + TemplateHelper.BatchBuildPackage(max_l, TemplateStack.acj(7048)));
        }
        #endregion
    }
}
