/*
 * Tests the client's data helpers against real files: the region database shipped beside the test
 * binary, a fresh SQLite card store, the string and bool conversions, and a card image download
 * from the address in App.config. Each store test gets its own new temp folder, so runs share no
 * data.
 */
using Solredex.CC.CarteHelper;
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;
using Solredex.CC.MainService;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Solredex.CC.SearchContact.Tests
{
    /// <summary>
    /// The client's region database, local card store, conversions and card download.
    /// </summary>
    public class ClientTests
    {
        static string NewFolder()
        {
            // A GUID name makes each folder unique to its test.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void RegionDALListsProvincesAndTheirCities()
        {
            // The where-strings are the ones SearchContactControl passes.
            var dal = new RegionDAL(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Region.dll"));
            // The spaces don't matter because the condition is appended after " where "; the data
            // holds four top-level regions.
            var provinces = dal.GetListArray("  LEVEL=0  ");
            Assert.Equal(4, provinces.Count);
            var province = provinces.First(p => p.REGION_NAME == "广东");
            // Doubling any single quote keeps the ID a literal inside the quoted SQL string.
            var cities = dal.GetListArray(" PARENT_ID='" + DigitalConvert.ToString(province.REGION_ID).Replace("'", "''") + "'  ");
            Assert.Equal(new[] { "广州", "深圳", "珠海" }, cities.Select(c => c.REGION_NAME).ToArray());
            // A region with no child rows gives an empty list, not null.
            Assert.Empty(dal.GetListArray(" PARENT_ID='" + DigitalConvert.ToString(provinces.First(p => p.REGION_NAME == "北京").REGION_ID) + "'  "));
        }

        [Fact]
        public void AddedFriendIsKeptInTheCardStore()
        {
            // The steps of UserInfoControl.bnt_AddUser_Click.
            var found = new SearchService.UserInfoModel { ID = 7, USER_IDENTITY = "wujiu", REAL_NAME = "吴九", SEX = true, Login_state = 1, COMPANY = "x" };
            // Only same-named, same-typed properties are copied, so COMPANY is dropped; the
            // assertion below expects GroupID to still be null.
            var user = (UserInfoModel)Generic.copyObject2Vo(found, new UserInfoModel());
            var dal = new UserInfoDAL(Path.Combine(NewFolder(), "info.db"));
            // A fresh store holds no card, so GetModel returns null rather than throwing.
            Assert.Null(dal.GetModel(7));
            dal.Create(new CarteInfoModel { CarteID = found.ID, Carte = P2PHelper.GetBinaryFormatData(user) });

            // Deserializing the stored blob checks that the bytes come back unchanged from SQLite.
            var back = (UserInfoModel)P2PHelper.RetrieveObject(dal.GetModel(7).Carte);
            Assert.Equal(new object[] { 7, "wujiu", "吴九", true, 1, null },
                new object[] { back.ID, back.USER_IDENTITY, back.REAL_NAME, back.SEX, back.Login_state, back.GroupID });
            dal.Delete(7);
            Assert.Null(dal.GetModel(7));
            // A null source returns null whatever the target is.
            Assert.Null(Generic.copyObject2Vo(null, new UserInfoModel()));
        }

        [Fact]
        public void SexTagsConvertToTheSexFlag()
        {
            Assert.True(DigitalConvert.ToBool("True"));
            Assert.False(DigitalConvert.ToBool("False"));
            // ToString(null) gives an empty string, which bool.TryParse rejects, so the flag is
            // false.
            Assert.False(DigitalConvert.ToBool(DigitalConvert.ToString(null)));
            Assert.Equal("", DigitalConvert.ToString(null, ""));
        }

        [Fact]
        public void DownloadCarteImageSavesTheCardIntoANewFolder()
        {
            // Under Mono a SOAP proxy made earlier hides App.config's appSettings from its domain,
            // so the download runs in a new domain of the same setup.
            string cartePath = Path.Combine(NewFolder(), "Cartes");
            // The new domain takes this domain's setup, so it reads the same configuration; the
            // folder path reaches it through SetData.
            var domain = AppDomain.CreateDomain("carte", null, AppDomain.CurrentDomain.SetupInformation);
            domain.SetData("cartePath", cartePath);
            // DoCallBack runs a static method with no arguments, which is why the path is passed
            // as domain data.
            domain.DoCallBack(DownloadZhangsanCarte);
            AppDomain.Unload(domain);
            var png = File.ReadAllBytes(Path.Combine(cartePath, "zhangsan.png"));
            // Only the first four bytes are compared: the PNG signature's first byte and the
            // letters PNG.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4).ToArray());
        }

        static void DownloadZhangsanCarte()
        {
            // Runs inside the new domain; cartePath doesn't exist yet, so this also checks that
            // the helper creates it.
            CarteOperatingHelper.DownloadCarteImage((string)AppDomain.CurrentDomain.GetData("cartePath"), "zhangsan");
        }
    }
}
