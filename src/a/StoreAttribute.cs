/*
 * Parses angle text into a double held in angle and writes it back out as text in several layouts.
 * The constructor trims the input and tries it as one number. Otherwise it peels off a sign
 * character and a trailing marker, then reads up to three digit runs, adding each later run as a
 * fraction divided by a table value. The formatter splits the absolute scaled angle into degrees,
 * minutes and seconds, carries overflowing parts upward, and chooses a layout by comparing pattern
 * with fixed strings. The three private trimmers cut a string at a character outside a small set.
 */
namespace a
{
    internal class StoreAttribute
    {
        /// <summary>
        /// Both accessors read and write this value; the constructor fills it from parsed text, and
        /// the formatter scales and splits it.
        /// </summary>
        private double angle;

        /// <summary>
        /// Parse outcome flag: it is set from a table value on each path that assigns angle inside
        /// a number test, and from another table value in the catch; the path through the third
        /// digit run leaves it as it was.
        /// </summary>
        internal bool xn;

        /// <summary>
        /// An exception from any step lands in the catch at the end, so angle is left unassigned (0
        /// for a new object) and only xn reflects the failure.
        /// </summary>
        public StoreAttribute(string text)
        {
            try
            {
                string input = text;
                // sign stays empty unless a sign character is found; it is later glued in front of
                // the number text before conversion, so the sign is applied through text rather
                // than arithmetic.
                string sign = "";
                // Leading characters are trimmed first and trailing ones second; each trimmer
                // returns the text unchanged if every character matches its set.
                input = this.TrimLeading(text);
                input = this.TrimTrailing(input);
                // Fast path: text that already converts as one number becomes the angle with no
                // component handling.
                if (this.IsNumber(input))
                {
                    this.angle = BitmapAttribute.aff(input);
                    this.xn = (TemplateStack.BatchBuildPackage(29388) != 0);
                }
                else
                {
                    string digits = "";
                    // Starts from a table value, but the first digit run overwrites it before it
                    // is read.
                    double degrees = TemplateStack.acj(29392);
                    // If the character at a table position equals either of two table characters,
                    // sign becomes the same string GetDirectionPrefix returns for negative values,
                    // and that character is cut away by keeping a shorter substring.
                    if (SymbolInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29400)) == TemplateStack.BatchBuildPackage(29404) || SymbolInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29408)) == TemplateStack.BatchBuildPackage(29412))
                    {
                        sign = ServerFactory.BatchBuildPackage(23383);
                        input = WindowInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29416), PaneEventArgs.BatchBuildPackage(input) - TemplateStack.BatchBuildPackage(29420));
                    }
                    // A second test against three table characters removes one more character in
                    // the same way.
                    if (SymbolInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29424)) == TemplateStack.BatchBuildPackage(29428) || (SymbolInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29432)) == TemplateStack.BatchBuildPackage(29436) || SymbolInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29440)) == TemplateStack.BatchBuildPackage(29444)))
                    {
                        input = WindowInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29448), PaneEventArgs.BatchBuildPackage(input) - TemplateStack.BatchBuildPackage(29452));
                    }
                    // Separators after the removed characters are skipped before the text is tried
                    // as a number again.
                    input = this.SkipSeparators(input);
                    // If what remains is one number, the sign string is prefixed to it and the
                    // joined text is converted.
                    if (this.IsNumber(input))
                    {
                        this.angle = BitmapAttribute.aff(FormConverter.BatchBuildPackage(sign, input));
                        this.xn = (TemplateStack.BatchBuildPackage(29456) != 0);
                    }
                    else
                    {
                        // Collects the leading run of characters that ImageStack accepts into
                        // digits. Each pass removes the first character of input and subtracts a
                        // table amount from i before the loop step, which keeps the scan at the
                        // front of the shortened input when the two amounts match. The loop ends
                        // at the first rejected character or when input runs out.
                        for (int i = TemplateStack.BatchBuildPackage(29460); i < PaneEventArgs.BatchBuildPackage(input); i += TemplateStack.BatchBuildPackage(29476))
                        {
                            if (!ImageStack.BatchBuildPackage(SymbolInvoker.BatchBuildPackage(input, i)))
                            {
                                break;
                            }
                            digits = StubSettings.BatchBuildPackage(digits, SymbolInvoker.BatchBuildPackage(input, i));
                            input = WindowInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29464), PaneEventArgs.BatchBuildPackage(input) - TemplateStack.BatchBuildPackage(29468));
                            i -= TemplateStack.BatchBuildPackage(29472);
                        }
                        // The first run is converted as the whole-degree part, and digits is
                        // cleared for the next run.
                        degrees = BitmapAttribute.aff(digits);
                        digits = "";
                        input = this.SkipSeparators(input);
                        // If the rest after separators is a single number, it is the second
                        // component. It is divided by a table value and added to degrees, then
                        // CommandEventArgs turns the total back into text, sign is prefixed, and
                        // the result is converted once more.
                        if (this.IsNumber(input))
                        {
                            double total = degrees + BitmapAttribute.aff(input) / TemplateStack.acj(29480);
                            this.angle = BitmapAttribute.aff(FormConverter.BatchBuildPackage(
                                sign,
                                CommandEventArgs.BatchBuildPackage(
                                    ref total)));
                            this.xn = (TemplateStack.BatchBuildPackage(29488) != 0);
                        }
                        else
                        {
                            // Same front-consuming scan as the first, now gathering the second
                            // digit run.
                            for (int j = TemplateStack.BatchBuildPackage(29492); j < PaneEventArgs.BatchBuildPackage(input); j += TemplateStack.BatchBuildPackage(29508))
                            {
                                if (!ImageStack.BatchBuildPackage(SymbolInvoker.BatchBuildPackage(input, j)))
                                {
                                    break;
                                }
                                digits = StubSettings.BatchBuildPackage(digits, SymbolInvoker.BatchBuildPackage(input, j));
                                input = WindowInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29496), PaneEventArgs.BatchBuildPackage(input) - TemplateStack.BatchBuildPackage(29500));
                                j -= TemplateStack.BatchBuildPackage(29504);
                            }
                            // Separators are skipped before the number test below, so that test
                            // sees only what follows them.
                            input = this.SkipSeparators(input);
                            // The second run is added to degrees after division by a table value.
                            degrees += BitmapAttribute.aff(digits) / TemplateStack.acj(29512);
                            digits = "";
                            // A remaining single number is the third component; it is divided by
                            // its own table value and joined with sign in the same way as above.
                            if (this.IsNumber(input))
                            {
                                double total = degrees + BitmapAttribute.aff(input) / TemplateStack.acj(29520);
                                this.angle = BitmapAttribute.aff(FormConverter.BatchBuildPackage(
                                    sign,
                                    CommandEventArgs.BatchBuildPackage(
                                        ref total)));
                                this.xn = (TemplateStack.BatchBuildPackage(29528) != 0);
                            }
                            else
                            {
                                // Third-run scan: a character ImageStack rejects is still taken if
                                // it equals one of two table characters while digits compares
                                // equal to empty, so those characters can only open the run; any
                                // other rejected character ends it.
                                for (int k = TemplateStack.BatchBuildPackage(29532); k < PaneEventArgs.BatchBuildPackage(input); k += TemplateStack.BatchBuildPackage(29556))
                                {
                                    if (!ImageStack.BatchBuildPackage(SymbolInvoker.BatchBuildPackage(input, k)))
                                    {
                                        if (SymbolInvoker.BatchBuildPackage(input, k) != TemplateStack.BatchBuildPackage(29536) || !StubInvoker.BatchBuildPackage(digits, ""))
                                        {
                                            if (SymbolInvoker.BatchBuildPackage(input, k) != TemplateStack.BatchBuildPackage(29540) || !StubInvoker.BatchBuildPackage(digits, ""))
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    digits = StubSettings.BatchBuildPackage(digits, SymbolInvoker.BatchBuildPackage(input, k));
                                    input = WindowInvoker.BatchBuildPackage(input, TemplateStack.BatchBuildPackage(29544), PaneEventArgs.BatchBuildPackage(input) - TemplateStack.BatchBuildPackage(29548));
                                    k -= TemplateStack.BatchBuildPackage(29552);
                                }
                                // The third run is divided and added even if it is empty, and the
                                // sum is joined with sign and converted without a number test; any
                                // exception from converting empty or bad text goes to the catch.
                                degrees += BitmapAttribute.aff(digits) / TemplateStack.acj(29560);
                                this.angle = BitmapAttribute.aff(FormConverter.BatchBuildPackage(sign, CommandEventArgs.BatchBuildPackage(ref degrees)));
                            }
                        }
                    }
                }
            }
            catch
            {
                // Each exception from the steps above ends here, and xn takes a table value.
                this.xn = (TemplateStack.BatchBuildPackage(29568) != 0);
            }
        }

        /// <summary>
        /// Returns the stored angle as it is, with no scaling.
        /// </summary>
        internal double BatchBuildPackage()
        {
            return this.angle;
        }

        /// <summary>
        /// Replaces the stored angle with no parsing and no change to xn.
        /// </summary>
        internal void BatchBuildPackage(double value)
        {
            this.angle = value;
        }

        /// <summary>
        /// pattern chooses the layout by comparison with fixed strings; a null or unmatched pattern
        /// falls through to the plain-number return at the end. latitude and withDirection are
        /// handed to GetDirectionPrefix.
        /// </summary>
        public string BatchBuildPackage(string pattern = "DD.", bool latitude = false, bool withDirection = true, int precision = 2)
        {
            // The split works on the absolute value of the scaled angle; direction or sign comes
            // only from prefix.
            double rest = VectorToken.BatchBuildPackage(this.angle * TemplateStack.acj(29060));
            // Whole degrees come from StreamTable on the quotient and are taken out of rest;
            // minutes are then found the same way from what is left.
            double degrees = StreamTable.BatchBuildPackage(rest / TemplateStack.acj(29068));
            rest -= degrees * TemplateStack.acj(29076);
            double minutes = StreamTable.BatchBuildPackage(rest / TemplateStack.acj(29084));
            // Minutes that reach a table limit are reduced, and a degree is carried.
            if (minutes >= TemplateStack.acj(29092))
            {
                minutes -= TemplateStack.acj(29100);
                degrees += TemplateStack.acj(29108);
            }
            rest -= minutes * TemplateStack.acj(29116);
            // Seconds are the remainder, kept with their fraction for formatting.
            double seconds = rest;
            // A seconds carry can push minutes up to the limit again, so the minute carry is
            // checked a second time inside.
            if (seconds >= TemplateStack.acj(29124))
            {
                seconds -= TemplateStack.acj(29132);
                minutes += TemplateStack.acj(29140);
                if (minutes >= TemplateStack.acj(29148))
                {
                    minutes -= TemplateStack.acj(29156);
                    degrees += TemplateStack.acj(29164);
                }
            }
            // Fraction format: a base string with one table character appended per unit of
            // precision, so precision 2 appends two and zero or less appends none.
            string fraction = ServerFactory.BatchBuildPackage(7151);
            for (int i = TemplateStack.BatchBuildPackage(29172); i < precision; i += TemplateStack.BatchBuildPackage(29180))
            {
                fraction = StubSettings.BatchBuildPackage(fraction, (char)TemplateStack.BatchBuildPackage(29176));
            }
            string prefix = "";
            // The prefix is taken from the signed angle, before any absolute value is used.
            prefix = this.GetDirectionPrefix(this.angle, latitude, withDirection);
            // Only the fallback output uses this value; the pattern branches use the split parts.
            double absolute = VectorToken.BatchBuildPackage(this.angle);
            string format;
            // A null pattern skips every branch and goes straight to the fallback.
            if ((format = pattern) != null)
            {
                // Degrees plus decimal minutes: seconds are folded into minutes by a table
                // divisor, and the two parts are joined with one separator string.
                if (ViewInfo.BatchBuildPackage(format, ServerFactory.BatchBuildPackage(23386)))
                {
                    double totalMinutes = minutes + seconds / TemplateStack.acj(29184);
                    return IconEditor.BatchBuildPackage(
                        prefix,
                        MethodCollection.BatchBuildPackage(ref degrees, ServerFactory.BatchBuildPackage(15973)),
                        ServerFactory.BatchBuildPackage(23383),
                        MenuAttribute.BatchBuildPackage(
                            MethodCollection.BatchBuildPackage(
                                ref totalMinutes,
                                FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(15973), fraction)),
                            ServerFactory.BatchBuildPackage(7148),
                            ServerFactory.BatchBuildPackage(7151)));
                }
                // Degrees, minutes and seconds are placed in an array that BookmarkDictionary
                // joins; only the seconds carry the fraction digits.
                if (ViewInfo.BatchBuildPackage(format, ServerFactory.BatchBuildPackage(23399)))
                {
                    string[] parts = new string[TemplateStack.BatchBuildPackage(29192)];
                    parts[TemplateStack.BatchBuildPackage(29196)] = prefix;
                    parts[TemplateStack.BatchBuildPackage(29200)] = MethodCollection.BatchBuildPackage(ref degrees, ServerFactory.BatchBuildPackage(15973));
                    parts[TemplateStack.BatchBuildPackage(29204)] = ServerFactory.BatchBuildPackage(23383);
                    parts[TemplateStack.BatchBuildPackage(29208)] = MethodCollection.BatchBuildPackage(ref minutes, ServerFactory.BatchBuildPackage(15973));
                    parts[TemplateStack.BatchBuildPackage(29212)] = ServerFactory.BatchBuildPackage(23383);
                    parts[TemplateStack.BatchBuildPackage(29216)] = MenuAttribute.BatchBuildPackage(
                        MethodCollection.BatchBuildPackage(
                            ref seconds,
                            FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(15973), fraction)),
                        ServerFactory.BatchBuildPackage(7148),
                        ServerFactory.BatchBuildPackage(7151));
                    return BookmarkDictionary.BatchBuildPackage(parts);
                }
                // Same as the decimal-minutes layout but with the other separator string, the one
                // IsNumber also checks for.
                if (ViewInfo.BatchBuildPackage(format, ServerFactory.BatchBuildPackage(23330)))
                {
                    double totalMinutes = minutes + seconds / TemplateStack.acj(29220);
                    return IconEditor.BatchBuildPackage(
                        prefix,
                        MethodCollection.BatchBuildPackage(ref degrees, ServerFactory.BatchBuildPackage(15973)),
                        ServerFactory.BatchBuildPackage(217),
                        MenuAttribute.BatchBuildPackage(
                            MethodCollection.BatchBuildPackage(
                                ref totalMinutes,
                                FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(15973), fraction)),
                            ServerFactory.BatchBuildPackage(7148),
                            ServerFactory.BatchBuildPackage(7151)));
                }
                // Same degree-minute-second layout, using that other separator.
                if (ViewInfo.BatchBuildPackage(format, ServerFactory.BatchBuildPackage(23343)))
                {
                    string[] parts = new string[TemplateStack.BatchBuildPackage(29228)];
                    parts[TemplateStack.BatchBuildPackage(29232)] = prefix;
                    parts[TemplateStack.BatchBuildPackage(29236)] = MethodCollection.BatchBuildPackage(ref degrees, ServerFactory.BatchBuildPackage(15973));
                    parts[TemplateStack.BatchBuildPackage(29240)] = ServerFactory.BatchBuildPackage(217);
                    parts[TemplateStack.BatchBuildPackage(29244)] = MethodCollection.BatchBuildPackage(ref minutes, ServerFactory.BatchBuildPackage(15973));
                    parts[TemplateStack.BatchBuildPackage(29248)] = ServerFactory.BatchBuildPackage(217);
                    parts[TemplateStack.BatchBuildPackage(29252)] = MenuAttribute.BatchBuildPackage(
                        MethodCollection.BatchBuildPackage(
                            ref seconds,
                            FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(15973), fraction)),
                        ServerFactory.BatchBuildPackage(7148),
                        ServerFactory.BatchBuildPackage(7151));
                    return BookmarkDictionary.BatchBuildPackage(parts);
                }
                // Each field is followed by its own marker string, and one more string is added
                // after the seconds.
                if (ViewInfo.BatchBuildPackage(format, ServerFactory.BatchBuildPackage(23362)))
                {
                    string[] parts = new string[TemplateStack.BatchBuildPackage(29256)];
                    parts[TemplateStack.BatchBuildPackage(29260)] = prefix;
                    parts[TemplateStack.BatchBuildPackage(29264)] = MethodCollection.BatchBuildPackage(ref degrees, ServerFactory.BatchBuildPackage(15973));
                    parts[TemplateStack.BatchBuildPackage(29268)] = ServerFactory.BatchBuildPackage(21656);
                    parts[TemplateStack.BatchBuildPackage(29272)] = MethodCollection.BatchBuildPackage(ref minutes, ServerFactory.BatchBuildPackage(15973));
                    parts[TemplateStack.BatchBuildPackage(29276)] = ServerFactory.BatchBuildPackage(29738);
                    parts[TemplateStack.BatchBuildPackage(29280)] = MenuAttribute.BatchBuildPackage(
                        MethodCollection.BatchBuildPackage(
                            ref seconds,
                            FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(15973), fraction)),
                        ServerFactory.BatchBuildPackage(7148),
                        ServerFactory.BatchBuildPackage(7151));
                    parts[TemplateStack.BatchBuildPackage(29284)] = ServerFactory.BatchBuildPackage(41813);
                    return BookmarkDictionary.BatchBuildPackage(parts);
                }
            }
            // Fallback: prefix plus the absolute angle, in a format built from a base string and
            // the fraction characters.
            return FormConverter.BatchBuildPackage(prefix, MenuAttribute.BatchBuildPackage(MethodCollection.BatchBuildPackage(ref absolute, FormConverter.BatchBuildPackage(ServerFactory.BatchBuildPackage(10906), fraction)), ServerFactory.BatchBuildPackage(7148), ServerFactory.BatchBuildPackage(7151)));
        }

        /// <summary>
        /// When withDirection is false, returns the negative sign string for values below a table
        /// threshold and empty text otherwise. When it is true, latitude chooses between two pairs
        /// of strings, and a value above a table threshold picks the first string of the chosen
        /// pair.
        /// </summary>
        private string GetDirectionPrefix(double value, bool withDirection, bool latitude)
        {
            if (!withDirection)
            {
                if (value < TemplateStack.acj(29288))
                {
                    return ServerFactory.BatchBuildPackage(23383);
                }
                return "";
            }
            else
            {
                if (latitude)
                {
                    if (value > TemplateStack.acj(29296))
                    {
                        return ServerFactory.BatchBuildPackage(15953);
                    }
                    return ServerFactory.BatchBuildPackage(15958);
                }
                else
                {
                    if (value > TemplateStack.acj(29304))
                    {
                        return ServerFactory.BatchBuildPackage(15963);
                    }
                    return ServerFactory.BatchBuildPackage(15968);
                }
            }
        }

        /// <summary>
        /// Returns only a flag. On the separator check it returns one table flag without
        /// converting; otherwise it converts the text and returns another flag, and any exception
        /// gives a third.
        /// </summary>
        private bool IsNumber(string text)
        {
            bool result;
            double value;
            try
            {
                if (DeviceToken.BatchBuildPackage(text, ServerFactory.BatchBuildPackage(217)))
                {
                    result = (TemplateStack.BatchBuildPackage(29312) != 0);
                }
                else
                {
                    value = BitmapAttribute.aff(text);
                    result = (TemplateStack.BatchBuildPackage(29316) != 0);
                }
            }
            catch
            {
                result = (TemplateStack.BatchBuildPackage(29320) != 0);
            }
            return result;
        }

        /// <summary>
        /// Returns text from the first character that is none of four table characters; empty text,
        /// or text made only of those characters, comes back unchanged rather than empty.
        /// </summary>
        private string SkipSeparators(string text)
        {
            for (int i = TemplateStack.BatchBuildPackage(29324); i < PaneEventArgs.BatchBuildPackage(text); i += TemplateStack.BatchBuildPackage(29344))
            {
                if (SymbolInvoker.BatchBuildPackage(text, i) != TemplateStack.BatchBuildPackage(29328) && SymbolInvoker.BatchBuildPackage(text, i) != TemplateStack.BatchBuildPackage(29332) && SymbolInvoker.BatchBuildPackage(text, i) != TemplateStack.BatchBuildPackage(29336) && SymbolInvoker.BatchBuildPackage(text, i) != TemplateStack.BatchBuildPackage(29340))
                {
                    return WindowInvoker.BatchBuildPackage(text, i, PaneEventArgs.BatchBuildPackage(text) - i);
                }
            }
            return text;
        }

        /// <summary>
        /// Like SkipSeparators but with a single character: drops a leading run of it, and returns
        /// text unchanged when every character matches.
        /// </summary>
        private string TrimLeading(string text)
        {
            for (int i = TemplateStack.BatchBuildPackage(29348); i < PaneEventArgs.BatchBuildPackage(text); i += TemplateStack.BatchBuildPackage(29356))
            {
                if (SymbolInvoker.BatchBuildPackage(text, i) != TemplateStack.BatchBuildPackage(29352))
                {
                    return WindowInvoker.BatchBuildPackage(text, i, PaneEventArgs.BatchBuildPackage(text) - i);
                }
            }
            return text;
        }

        /// <summary>
        /// Scans from the end and keeps the text up to the last character that is neither of two
        /// table characters; if every character matches, the text is returned whole.
        /// </summary>
        private string TrimTrailing(string text)
        {
            for (int i = PaneEventArgs.BatchBuildPackage(text) - TemplateStack.BatchBuildPackage(29360); i >= TemplateStack.BatchBuildPackage(29384); i -= TemplateStack.BatchBuildPackage(29380))
            {
                if (SymbolInvoker.BatchBuildPackage(text, i) != TemplateStack.BatchBuildPackage(29364) && SymbolInvoker.BatchBuildPackage(text, i) != TemplateStack.BatchBuildPackage(29368))
                {
                    return WindowInvoker.BatchBuildPackage(text, TemplateStack.BatchBuildPackage(29372), i + TemplateStack.BatchBuildPackage(29376));
                }
            }
            return text;
        }
    }
}
