// Stand-in for the search web service (SearchUserService.asmx), which can't be had here. It answers
// the three operations the client calls from its own data file, App_Data/users.xml, and keeps the
// friendships it records in memory for as long as it runs. Started by Host.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

public class UserInfoModel
{
    public int ID;
    public string USER_IDENTITY;
    public string REAL_NAME;
    public string COMPANY;
    public bool SEX;
    public int? AREA;
    public int? CITY;
    public int Login_state;
    public string Ip;
    public int Port;
}

public class AccountInfoModel
{
    public string USER_IDENTITY;
    public bool SEX;
    public int? AREA;
    public int? CITY;
}

[WebService(Namespace = "http://tempuri.org/")]
[SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
public class SearchUserService : WebService
{
    const int PageSize = 4;

    static readonly UserInfoModel[] Users = LoadUsers();

    static readonly HashSet<string> Friendships = new HashSet<string>();

    static UserInfoModel[] LoadUsers()
    {
        using (var file = File.OpenRead(Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "users.xml")))
        {
            return (UserInfoModel[])new XmlSerializer(typeof(UserInfoModel[])).Deserialize(file);
        }
    }

    /// <summary>By account when USER_IDENTITY is given, else by sex and, where not null, province and city; one page of PageSize users.</summary>
    [WebMethod]
    [SoapRpcMethod("", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
    public UserInfoModel[] SearchUser(AccountInfoModel searchWhere, int pageIndex, out int totalPage, out int totalRecord)
    {
        var found = Users.Where(u => !string.IsNullOrEmpty(searchWhere.USER_IDENTITY)
            ? u.USER_IDENTITY == searchWhere.USER_IDENTITY
            : u.SEX == searchWhere.SEX && (searchWhere.AREA == null || u.AREA == searchWhere.AREA) && (searchWhere.CITY == null || u.CITY == searchWhere.CITY)).ToArray();
        totalRecord = found.Length;
        totalPage = (found.Length + PageSize - 1) / PageSize;
        return found.Skip((pageIndex - 1) * PageSize).Take(PageSize).ToArray();
    }

    [WebMethod]
    [SoapRpcMethod("", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
    public UserInfoModel SearchUserByID(int ID)
    {
        return Users.FirstOrDefault(u => u.ID == ID);
    }

    /// <summary>Records the friendship and answers its number; 0 for an unknown user or a pair that are friends already.</summary>
    [WebMethod]
    [SoapRpcMethod("", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
    public int AddFriendCard(int userID, int friendID)
    {
        if (SearchUserByID(userID) == null || SearchUserByID(friendID) == null)
        {
            return 0;
        }
        lock (Friendships)
        {
            return Friendships.Add(Math.Min(userID, friendID) + "-" + Math.Max(userID, friendID)) ? Friendships.Count : 0;
        }
    }
}
