namespace Solredex.CC.SearchContact.SearchService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserGroupModel {
        
        private int iDField;
        
        private string gROUP_NAMEField;
        
        private int iSDELETEField;
        
        private int uSERACCOUNTIDField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        public string GROUP_NAME {
            get {
                return this.gROUP_NAMEField;
            }
            set {
                this.gROUP_NAMEField = value;
            }
        }
        
        /// <remarks/>
        public int ISDELETE {
            get {
                return this.iSDELETEField;
            }
            set {
                this.iSDELETEField = value;
            }
        }
        
        /// <remarks/>
        public int USERACCOUNTID {
            get {
                return this.uSERACCOUNTIDField;
            }
            set {
                this.uSERACCOUNTIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AccountInfoModel {
        
        private string uSER_IDENTITYField;
        
        private bool sEXField;
        
        private System.Nullable<int> aREAField;
        
        private System.Nullable<int> cITYField;
        
        /// <remarks/>
        public string USER_IDENTITY {
            get {
                return this.uSER_IDENTITYField;
            }
            set {
                this.uSER_IDENTITYField = value;
            }
        }
        
        /// <remarks/>
        public bool SEX {
            get {
                return this.sEXField;
            }
            set {
                this.sEXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> AREA {
            get {
                return this.aREAField;
            }
            set {
                this.aREAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<int> CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserInfoModel {
        
        private int iDField;
        
        private string uSER_IDENTITYField;
        
        private string rEAL_NAMEField;
        
        private string cOMPANYField;
        
        private string dEPARTMENTField;
        
        private string pOSTField;
        
        private bool sEXField;
        
        private string tITLEField;
        
        private string dUTYField;
        
        private string mOBILE_PHONEField;
        
        private string wORK_PHONEField;
        
        private string fAXField;
        
        private string oICQField;
        
        private string fOCEField;
        
        private string eMAILField;
        
        private string hOME_PHONEField;
        
        private string hOME_ADDRESSField;
        
        private string wORK_ADDRESSField;
        
        private System.DateTime cREATE_DATEField;
        
        private byte[] mODIFY_DATEField;
        
        private string rEMARKField;
        
        private int iSDELETEField;

        private int login_stateField;

        private string ipField;

        private int portField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        public string USER_IDENTITY {
            get {
                return this.uSER_IDENTITYField;
            }
            set {
                this.uSER_IDENTITYField = value;
            }
        }
        
        /// <remarks/>
        public string REAL_NAME {
            get {
                return this.rEAL_NAMEField;
            }
            set {
                this.rEAL_NAMEField = value;
            }
        }
        
        /// <remarks/>
        public string COMPANY {
            get {
                return this.cOMPANYField;
            }
            set {
                this.cOMPANYField = value;
            }
        }
        
        /// <remarks/>
        public string DEPARTMENT {
            get {
                return this.dEPARTMENTField;
            }
            set {
                this.dEPARTMENTField = value;
            }
        }
        
        /// <remarks/>
        public string POST {
            get {
                return this.pOSTField;
            }
            set {
                this.pOSTField = value;
            }
        }
        
        /// <remarks/>
        public bool SEX {
            get {
                return this.sEXField;
            }
            set {
                this.sEXField = value;
            }
        }
        
        /// <remarks/>
        public string TITLE {
            get {
                return this.tITLEField;
            }
            set {
                this.tITLEField = value;
            }
        }
        
        /// <remarks/>
        public string DUTY {
            get {
                return this.dUTYField;
            }
            set {
                this.dUTYField = value;
            }
        }
        
        /// <remarks/>
        public string MOBILE_PHONE {
            get {
                return this.mOBILE_PHONEField;
            }
            set {
                this.mOBILE_PHONEField = value;
            }
        }
        
        /// <remarks/>
        public string WORK_PHONE {
            get {
                return this.wORK_PHONEField;
            }
            set {
                this.wORK_PHONEField = value;
            }
        }
        
        /// <remarks/>
        public string FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }
        
        /// <remarks/>
        public string OICQ {
            get {
                return this.oICQField;
            }
            set {
                this.oICQField = value;
            }
        }
        
        /// <remarks/>
        public string FOCE {
            get {
                return this.fOCEField;
            }
            set {
                this.fOCEField = value;
            }
        }
        
        /// <remarks/>
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
        
        /// <remarks/>
        public string HOME_PHONE {
            get {
                return this.hOME_PHONEField;
            }
            set {
                this.hOME_PHONEField = value;
            }
        }
        
        /// <remarks/>
        public string HOME_ADDRESS {
            get {
                return this.hOME_ADDRESSField;
            }
            set {
                this.hOME_ADDRESSField = value;
            }
        }
        
        /// <remarks/>
        public string WORK_ADDRESS {
            get {
                return this.wORK_ADDRESSField;
            }
            set {
                this.wORK_ADDRESSField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CREATE_DATE {
            get {
                return this.cREATE_DATEField;
            }
            set {
                this.cREATE_DATEField = value;
            }
        }
        
        /// <remarks/>
        public byte[] MODIFY_DATE {
            get {
                return this.mODIFY_DATEField;
            }
            set {
                this.mODIFY_DATEField = value;
            }
        }
        
        /// <remarks/>
        public string REMARK {
            get {
                return this.rEMARKField;
            }
            set {
                this.rEMARKField = value;
            }
        }
        
        /// <remarks/>
        public int ISDELETE {
            get {
                return this.iSDELETEField;
            }
            set {
                this.iSDELETEField = value;
            }
        }

        /// <remarks/>
        public int Login_state
        {
            get
            {
                return this.login_stateField;
            }
            set
            {
                this.login_stateField = value;
            }
        }
        /// <remarks/>
        public string Ip
        {
            get
            {
                return this.ipField;
            }
            set
            {
                this.ipField = value;
            }
        }

        /// <remarks/>
        public int Port
        {
            get
            {
                return this.portField;
            }
            set
            {
                this.portField = value;
            }
        }

    }
}
namespace Solredex.CC.SearchContact.SearchService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SearchUserServiceSoapBinding", Namespace="http://tempuri.org/")]
    public partial class SearchUserService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public SearchUserService() {
            this.Url = global::Solredex.CC.SearchContact.Properties.Settings.Default.searchc_SearchService_SearchUserService;
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.XmlElementAttribute("UserInfoModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public UserInfoModel SearchUserByID(int ID) {
            object[] results = this.Invoke("SearchUserByID", new object[] {
                        ID});
            return ((UserInfoModel)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.XmlElementAttribute("UserInfoModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public UserInfoModel SearchUserByUserId(string userId) {
            object[] results = this.Invoke("SearchUserByUserId", new object[] {
                        userId});
            return ((UserInfoModel)(results[0]));
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("UserInfoModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public UserInfoModel[] SearchUser(AccountInfoModel searchWhere, int pageIndex, out int totalPage, out int totalRecord) {
            object[] results = this.Invoke("SearchUser", new object[] {
                        searchWhere,
                        pageIndex});
            totalPage = ((int)(results[1]));
            totalRecord = ((int)(results[2]));
            return ((UserInfoModel[])(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("UserInfoModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public UserInfoModel[] GetFriendCardsList(int userAccountID) {
            object[] results = this.Invoke("GetFriendCardsList", new object[] {
                        userAccountID});
            return ((UserInfoModel[])(results[0]));
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public int AddFriendCard(int userID, int friendID) {
            object[] results = this.Invoke("AddFriendCard", new object[] {
                        userID,
                        friendID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public int DeleteFriendCard(int userID, int friendID) {
            object[] results = this.Invoke("DeleteFriendCard", new object[] {
                        userID,
                        friendID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public int MoveUserToOtherGroup(int userID, int friendID, int groupID) {
            object[] results = this.Invoke("MoveUserToOtherGroup", new object[] {
                        userID,
                        friendID,
                        groupID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public int AddUserGroup(int userID, string groupName) {
            object[] results = this.Invoke("AddUserGroup", new object[] {
                        userID,
                        groupName});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public int ChangeUserGroupName(int groupID, string groupName) {
            object[] results = this.Invoke("ChangeUserGroupName", new object[] {
                        groupID,
                        groupName});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public int DeleteUserGroup(int groupID) {
            object[] results = this.Invoke("DeleteUserGroup", new object[] {
                        groupID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("UserGroupModel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public UserGroupModel[] GetUserGroupByAccountId(int userAccountId) {
            object[] results = this.Invoke("GetUserGroupByAccountId", new object[] {
                        userAccountId});
            return ((UserGroupModel[])(results[0]));
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public void UserLogin(int accountId) {
            this.Invoke("UserLogin", new object[] {
                        accountId});
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddFriendCardCompletedEventHandler(object sender, AddFriendCardCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddUserGroupCompletedEventHandler(object sender, AddUserGroupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ChangeUserGroupNameCompletedEventHandler(object sender, ChangeUserGroupNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DeleteFriendCardCompletedEventHandler(object sender, DeleteFriendCardCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DeleteUserGroupCompletedEventHandler(object sender, DeleteUserGroupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetFriendCardsListCompletedEventHandler(object sender, GetFriendCardsListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetUserGroupByAccountIdCompletedEventHandler(object sender, GetUserGroupByAccountIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void MoveUserToOtherGroupCompletedEventHandler(object sender, MoveUserToOtherGroupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SearchUserByIDCompletedEventHandler(object sender, SearchUserByIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SearchUserByUserIdCompletedEventHandler(object sender, SearchUserByUserIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SearchUserCompletedEventHandler(object sender, SearchUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void UserLoginCompletedEventHandler(object sender, UserLoginCompletedEventArgs e);
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class AddFriendCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal AddFriendCardCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class AddUserGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal AddUserGroupCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class ChangeUserGroupNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal ChangeUserGroupNameCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class DeleteFriendCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteFriendCardCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class DeleteUserGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal DeleteUserGroupCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class GetFriendCardsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetFriendCardsListCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class GetUserGroupByAccountIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetUserGroupByAccountIdCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class MoveUserToOtherGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal MoveUserToOtherGroupCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class SearchUserByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SearchUserByIDCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class SearchUserByUserIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SearchUserByUserIdCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class SearchUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SearchUserCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public partial class UserLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UserLoginCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}