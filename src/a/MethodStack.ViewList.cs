using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace a
{
    internal partial class MethodStack
    {
        /// <summary>
        /// The paged batch lookup: the numbers are taken page by page (pageSize numbers a page,
        /// starting with page firstPage) and each page goes through the static batch lookup of
        /// MethodStack.MapLookup, with its retry and split rules. Between pages the worker is asked about
        /// cancellation, and the owner window, when there is one, shows "found/numbers" in vs.
        /// </summary>
        internal sealed class ViewList
        {
            private readonly List<string> numbers;
            private readonly int firstPage;
            private readonly int pageSize;
            private readonly MethodStack owner;
            private BackgroundWorker worker;
            private bool cancelled;

            internal ViewList(List<string> numbers, int firstPage, int pageSize, MethodStack owner, BackgroundWorker worker, ref bool cancelled)
            {
                this.numbers = numbers;
                this.firstPage = firstPage;
                this.pageSize = pageSize;
                this.owner = owner;
                this.worker = worker;
                this.cancelled = cancelled;
            }

            /// <summary>
            /// Returns the parcels found for every page. A cancelled worker stops the paging and
            /// the parcels of the pages already done are returned.
            /// </summary>
            internal List<BuilderStream> BatchBuildDomain()
            {
                List<BuilderStream> found = new List<BuilderStream>();
                for (int start = firstPage * pageSize; start < numbers.Count; start += pageSize)
                {
                    if (worker != null && worker.CancellationPending)
                    {
                        cancelled = true;
                        break;
                    }
                    if (owner != null)
                    {
                        string progress = found.Count + "/" + numbers.Count;
                        owner.Invoke(new Action(() => owner.vs.Text = progress));
                    }
                    List<string> page = numbers.GetRange(start, Math.Min(pageSize, numbers.Count - start));
                    found.AddRange(BatchBuildPackage(page, 0, 0, ref worker, ref cancelled));
                }
                return found;
            }
        }
    }
}
