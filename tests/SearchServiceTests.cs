/*
 * Calls the search web service over SOAP through its proxy, checking exact search, paged condition
 * search, lookup by ID and adding a friend. The service must be running at ServiceUrl with its
 * test data, and each call builds its own proxy.
 */
using Solredex.CC.SearchContact.SearchService;
using System.Linq;
using Xunit;

namespace Solredex.CC.SearchContact.Tests
{
    /// <summary>
    /// The proxy against the running stand-in of the search service.
    /// </summary>
    public class SearchServiceTests
    {
        /// <summary>
        /// The stand-in that test.sh starts; App.config's CarteImageUrl names the same port.
        /// </summary>
        public const string ServiceUrl = "http://127.0.0.1:8765/SearchUserService.asmx";

        static SearchUserService NewService()
        {
            // Setting Url points each proxy at the local service on the test port.
            return new SearchUserService { Url = ServiceUrl };
        }

        [Fact]
        public void ExactSearchFindsTheAccountOnly()
        {
            int totalPage, totalRecord;
            // A non-empty USER_IDENTITY makes the search match that account alone, so sex and
            // region play no part.
            var result = NewService().SearchUser(new AccountInfoModel { USER_IDENTITY = "lisi" }, 1, out totalPage, out totalRecord);
            Assert.Equal("李四", Assert.Single(result).REAL_NAME);
            Assert.Equal(1, totalPage);

            // No match gives an empty array and zero for both counts, not a fault.
            result = NewService().SearchUser(new AccountInfoModel { USER_IDENTITY = "nobody" }, 1, out totalPage, out totalRecord);
            Assert.Empty(result);
            Assert.Equal(0, totalPage);
            Assert.Equal(0, totalRecord);
        }

        [Fact]
        public void ConditionSearchPagesThroughTheMatches()
        {
            // With no account given, sex, province and city all filter the users.
            var where = new AccountInfoModel { SEX = false, AREA = 1, CITY = 11 };
            int totalPage, totalRecord;
            var page1 = NewService().SearchUser(where, 1, out totalPage, out totalRecord);
            // Five matches split into two pages, the second holding what the first leaves over.
            Assert.Equal(2, totalPage);
            Assert.Equal(5, totalRecord);
            var page2 = NewService().SearchUser(where, 2, out totalPage, out totalRecord);
            // Together the two pages cover every match, and no user appears on both.
            Assert.Equal(totalRecord, page1.Length + page2.Length);
            Assert.Empty(page1.Select(u => u.ID).Intersect(page2.Select(u => u.ID)));
            Assert.All(page1.Concat(page2), u => Assert.False(u.SEX));
        }

        [Fact]
        public void SearchUserByIDAnswersTheUserOrNull()
        {
            Assert.Equal("wangwu", NewService().SearchUserByID(3).USER_IDENTITY);
            // An unknown ID answers null rather than a SOAP fault.
            Assert.Null(NewService().SearchUserByID(999));
        }

        [Fact]
        public void AddFriendCardOnlyOncePerPair()
        {
            // The first request for a pair succeeds; the repeat answers 0. The service keeps its
            // pairs in memory while it runs, so this passes only on the first run after each
            // service start.
            Assert.True(NewService().AddFriendCard(9, 10) > 0);
            Assert.False(NewService().AddFriendCard(9, 10) > 0);
        }
    }
}
