using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// The program runs one shell per process: test collections run one after the other, in the order
// of their names, so "Shutdown", which closes the shell, comes last.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Pridenia.PBS.Tests.ByNameCollectionOrderer", "Pridenia.PBS.Tests")]

namespace Pridenia.PBS.Tests
{
    public class ByNameCollectionOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName);
        }
    }
}
