// Stand-in for the PagedList package, which NuGet does not serve here: one page of a whole list,
// with only the members that GridView's service and views call.
using System.Collections.Generic;
using System.Linq;

namespace PagedList
{
    public class PagedList<T> : List<T>
    {
        /// <summary>
        /// pageNumber is 1-based; a page past the end holds no items.
        /// </summary>
        public PagedList(IEnumerable<T> superset, int pageNumber, int pageSize)
        {
            var all = superset.ToList();
            PageNumber = pageNumber;
            PageSize = pageSize;
            PageCount = (all.Count + pageSize - 1) / pageSize;
            AddRange(all.Skip((pageNumber - 1) * pageSize).Take(pageSize));
        }

        public int PageNumber { get; private set; }
        public int PageSize { get; private set; }
        public int PageCount { get; private set; }
        public bool HasPreviousPage { get { return PageNumber > 1; } }
        public bool HasNextPage { get { return PageNumber < PageCount; } }
    }
}
