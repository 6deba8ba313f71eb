namespace com.selrelio
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TwinUserMemberInfo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TwinUserMemberInfoSchema
    {
        private string addressField;
        private int ageField;
        private bool ageFieldSpecified;
        private System.DateTime birthdayField;
        private bool birthdayFieldSpecified;
        private string cellphoneField;
        private string cityField;
        private string countryField;
        private string currentCityField;
        private string faxField;
        private string identityNumberField;
        private string identityTypeField;
        private System.DateTime lastUpdateTimeField;
        private bool lastUpdateTimeFieldSpecified;
        private string mSNField;
        private string marriedField;
        private int memberLevelField;
        private bool memberLevelFieldSpecified;
        private int memberTypeField;
        private bool memberTypeFieldSpecified;
        private string photoUrlField;
        private int privacyLevelField;
        private bool privacyLevelFieldSpecified;
        private string provinceField;
        private string qqField;
        private string resevered1Field;
        private string resevered2Field;
        private string resevered3Field;
        private string resevered4Field;
        private string resevered5Field;
        private string siteUrlField;
        private string skepeField;
        private string telphoneField;
        private string trueNameField;
        private int userIdField;
        private bool userIdFieldSpecified;
        private string userNumberField;
        private string validateTimespanField;
        private bool verifiedField;
        private bool verifiedFieldSpecified;
        private System.DateTime verifyTimeField;
        private bool verifyTimeFieldSpecified;
        private string verifyUserNumberField;
        private string xmlField;
        private string zipCodeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Address {
            get { return this.addressField; }
            set { this.addressField = value; }
        }

        public int Age {
            get { return this.ageField; }
            set { this.ageField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgeSpecified {
            get { return this.ageFieldSpecified; }
            set { this.ageFieldSpecified = value; }
        }

        public System.DateTime Birthday {
            get { return this.birthdayField; }
            set { this.birthdayField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdaySpecified {
            get { return this.birthdayFieldSpecified; }
            set { this.birthdayFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Cellphone {
            get { return this.cellphoneField; }
            set { this.cellphoneField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string City {
            get { return this.cityField; }
            set { this.cityField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Country {
            get { return this.countryField; }
            set { this.countryField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CurrentCity {
            get { return this.currentCityField; }
            set { this.currentCityField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Fax {
            get { return this.faxField; }
            set { this.faxField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IdentityNumber {
            get { return this.identityNumberField; }
            set { this.identityNumberField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IdentityType {
            get { return this.identityTypeField; }
            set { this.identityTypeField = value; }
        }

        public System.DateTime LastUpdateTime {
            get { return this.lastUpdateTimeField; }
            set { this.lastUpdateTimeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateTimeSpecified {
            get { return this.lastUpdateTimeFieldSpecified; }
            set { this.lastUpdateTimeFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MSN {
            get { return this.mSNField; }
            set { this.mSNField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Married {
            get { return this.marriedField; }
            set { this.marriedField = value; }
        }

        public int MemberLevel {
            get { return this.memberLevelField; }
            set { this.memberLevelField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemberLevelSpecified {
            get { return this.memberLevelFieldSpecified; }
            set { this.memberLevelFieldSpecified = value; }
        }

        public int MemberType {
            get { return this.memberTypeField; }
            set { this.memberTypeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemberTypeSpecified {
            get { return this.memberTypeFieldSpecified; }
            set { this.memberTypeFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PhotoUrl {
            get { return this.photoUrlField; }
            set { this.photoUrlField = value; }
        }

        public int PrivacyLevel {
            get { return this.privacyLevelField; }
            set { this.privacyLevelField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrivacyLevelSpecified {
            get { return this.privacyLevelFieldSpecified; }
            set { this.privacyLevelFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Province {
            get { return this.provinceField; }
            set { this.provinceField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string QQ {
            get { return this.qqField; }
            set { this.qqField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered1 {
            get { return this.resevered1Field; }
            set { this.resevered1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered2 {
            get { return this.resevered2Field; }
            set { this.resevered2Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered3 {
            get { return this.resevered3Field; }
            set { this.resevered3Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered4 {
            get { return this.resevered4Field; }
            set { this.resevered4Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered5 {
            get { return this.resevered5Field; }
            set { this.resevered5Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SiteUrl {
            get { return this.siteUrlField; }
            set { this.siteUrlField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Skepe {
            get { return this.skepeField; }
            set { this.skepeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Telphone {
            get { return this.telphoneField; }
            set { this.telphoneField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TrueName {
            get { return this.trueNameField; }
            set { this.trueNameField = value; }
        }

        public int UserId {
            get { return this.userIdField; }
            set { this.userIdField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIdSpecified {
            get { return this.userIdFieldSpecified; }
            set { this.userIdFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserNumber {
            get { return this.userNumberField; }
            set { this.userNumberField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ValidateTimespan {
            get { return this.validateTimespanField; }
            set { this.validateTimespanField = value; }
        }

        public bool Verified {
            get { return this.verifiedField; }
            set { this.verifiedField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifiedSpecified {
            get { return this.verifiedFieldSpecified; }
            set { this.verifiedFieldSpecified = value; }
        }

        public System.DateTime VerifyTime {
            get { return this.verifyTimeField; }
            set { this.verifyTimeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifyTimeSpecified {
            get { return this.verifyTimeFieldSpecified; }
            set { this.verifyTimeFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VerifyUserNumber {
            get { return this.verifyUserNumberField; }
            set { this.verifyUserNumberField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Xml {
            get { return this.xmlField; }
            set { this.xmlField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZipCode {
            get { return this.zipCodeField; }
            set { this.zipCodeField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TwinUserMemberInfo : TwinUserMemberInfoSchema {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TwinUserFinanceAccountInfo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TwinUserFinanceAccountInfoSchema
    {
        private string accountBankField;
        private string accountIdentityNumberField;
        private string accountIdentityTypeField;
        private string accountNumberField;
        private string accountTrueNameField;
        private string accountTypeField;
        private bool activeField;
        private bool activeFieldSpecified;
        private int financeAccountIdField;
        private bool financeAccountIdFieldSpecified;
        private System.DateTime postDateTimeField;
        private bool postDateTimeFieldSpecified;
        private string resevered1Field;
        private string resevered2Field;
        private string resevered3Field;
        private string resevered4Field;
        private string resevered5Field;
        private int userIdField;
        private bool userIdFieldSpecified;
        private string userNumberField;
        private bool verifiedField;
        private bool verifiedFieldSpecified;
        private System.DateTime verifyDateTimeField;
        private bool verifyDateTimeFieldSpecified;
        private string verifyUserNumberField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountBank {
            get { return this.accountBankField; }
            set { this.accountBankField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountIdentityNumber {
            get { return this.accountIdentityNumberField; }
            set { this.accountIdentityNumberField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountIdentityType {
            get { return this.accountIdentityTypeField; }
            set { this.accountIdentityTypeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountNumber {
            get { return this.accountNumberField; }
            set { this.accountNumberField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountTrueName {
            get { return this.accountTrueNameField; }
            set { this.accountTrueNameField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountType {
            get { return this.accountTypeField; }
            set { this.accountTypeField = value; }
        }

        public bool Active {
            get { return this.activeField; }
            set { this.activeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveSpecified {
            get { return this.activeFieldSpecified; }
            set { this.activeFieldSpecified = value; }
        }

        public int FinanceAccountId {
            get { return this.financeAccountIdField; }
            set { this.financeAccountIdField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinanceAccountIdSpecified {
            get { return this.financeAccountIdFieldSpecified; }
            set { this.financeAccountIdFieldSpecified = value; }
        }

        public System.DateTime PostDateTime {
            get { return this.postDateTimeField; }
            set { this.postDateTimeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostDateTimeSpecified {
            get { return this.postDateTimeFieldSpecified; }
            set { this.postDateTimeFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered1 {
            get { return this.resevered1Field; }
            set { this.resevered1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered2 {
            get { return this.resevered2Field; }
            set { this.resevered2Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered3 {
            get { return this.resevered3Field; }
            set { this.resevered3Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered4 {
            get { return this.resevered4Field; }
            set { this.resevered4Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered5 {
            get { return this.resevered5Field; }
            set { this.resevered5Field = value; }
        }

        public int UserId {
            get { return this.userIdField; }
            set { this.userIdField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIdSpecified {
            get { return this.userIdFieldSpecified; }
            set { this.userIdFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserNumber {
            get { return this.userNumberField; }
            set { this.userNumberField = value; }
        }

        public bool Verified {
            get { return this.verifiedField; }
            set { this.verifiedField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifiedSpecified {
            get { return this.verifiedFieldSpecified; }
            set { this.verifiedFieldSpecified = value; }
        }

        public System.DateTime VerifyDateTime {
            get { return this.verifyDateTimeField; }
            set { this.verifyDateTimeField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifyDateTimeSpecified {
            get { return this.verifyDateTimeFieldSpecified; }
            set { this.verifyDateTimeFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VerifyUserNumber {
            get { return this.verifyUserNumberField; }
            set { this.verifyUserNumberField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TwinUserFinanceAccountInfo : TwinUserFinanceAccountInfoSchema {
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TwinUserExperienceInfo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TwinUserExperienceInfoSchema
    {
        private string abroadStudyYearsField;
        private string currentCorporationField;
        private string joinedAssociationField;
        private decimal oralTransExpectationField;
        private bool oralTransExpectationFieldSpecified;
        private string oralTransExpectationPerField;
        private string oralTransExperienceField;
        private decimal oralTransHoursPerDayField;
        private bool oralTransHoursPerDayFieldSpecified;
        private string oralTransWorkLocationField;
        private string oralTransWorkTimeField;
        private string otherRemarkField;
        private string resevered1Field;
        private string resevered2Field;
        private string resevered3Field;
        private string resevered4Field;
        private string resevered5Field;
        private string transWorkEmailField;
        private int userIdField;
        private bool userIdFieldSpecified;
        private string userNumberField;
        private int writtenTransEfficiencyField;
        private bool writtenTransEfficiencyFieldSpecified;
        private decimal writtenTransExpectationField;
        private bool writtenTransExpectationFieldSpecified;
        private string writtenTransExperienceField;
        private decimal writtenTransHoursPerDayField;
        private bool writtenTransHoursPerDayFieldSpecified;
        private string writtenTransWorkLocationField;
        private string writtenTransWorkTimeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AbroadStudyYears {
            get { return this.abroadStudyYearsField; }
            set { this.abroadStudyYearsField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CurrentCorporation {
            get { return this.currentCorporationField; }
            set { this.currentCorporationField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string JoinedAssociation {
            get { return this.joinedAssociationField; }
            set { this.joinedAssociationField = value; }
        }

        public decimal OralTransExpectation {
            get { return this.oralTransExpectationField; }
            set { this.oralTransExpectationField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OralTransExpectationSpecified {
            get { return this.oralTransExpectationFieldSpecified; }
            set { this.oralTransExpectationFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OralTransExpectationPer {
            get { return this.oralTransExpectationPerField; }
            set { this.oralTransExpectationPerField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OralTransExperience {
            get { return this.oralTransExperienceField; }
            set { this.oralTransExperienceField = value; }
        }

        public decimal OralTransHoursPerDay {
            get { return this.oralTransHoursPerDayField; }
            set { this.oralTransHoursPerDayField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OralTransHoursPerDaySpecified {
            get { return this.oralTransHoursPerDayFieldSpecified; }
            set { this.oralTransHoursPerDayFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OralTransWorkLocation {
            get { return this.oralTransWorkLocationField; }
            set { this.oralTransWorkLocationField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OralTransWorkTime {
            get { return this.oralTransWorkTimeField; }
            set { this.oralTransWorkTimeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OtherRemark {
            get { return this.otherRemarkField; }
            set { this.otherRemarkField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered1 {
            get { return this.resevered1Field; }
            set { this.resevered1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered2 {
            get { return this.resevered2Field; }
            set { this.resevered2Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered3 {
            get { return this.resevered3Field; }
            set { this.resevered3Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered4 {
            get { return this.resevered4Field; }
            set { this.resevered4Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered5 {
            get { return this.resevered5Field; }
            set { this.resevered5Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransWorkEmail {
            get { return this.transWorkEmailField; }
            set { this.transWorkEmailField = value; }
        }

        public int UserId {
            get { return this.userIdField; }
            set { this.userIdField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIdSpecified {
            get { return this.userIdFieldSpecified; }
            set { this.userIdFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserNumber {
            get { return this.userNumberField; }
            set { this.userNumberField = value; }
        }

        public int WrittenTransEfficiency {
            get { return this.writtenTransEfficiencyField; }
            set { this.writtenTransEfficiencyField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WrittenTransEfficiencySpecified {
            get { return this.writtenTransEfficiencyFieldSpecified; }
            set { this.writtenTransEfficiencyFieldSpecified = value; }
        }

        public decimal WrittenTransExpectation {
            get { return this.writtenTransExpectationField; }
            set { this.writtenTransExpectationField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WrittenTransExpectationSpecified {
            get { return this.writtenTransExpectationFieldSpecified; }
            set { this.writtenTransExpectationFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WrittenTransExperience {
            get { return this.writtenTransExperienceField; }
            set { this.writtenTransExperienceField = value; }
        }

        public decimal WrittenTransHoursPerDay {
            get { return this.writtenTransHoursPerDayField; }
            set { this.writtenTransHoursPerDayField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WrittenTransHoursPerDaySpecified {
            get { return this.writtenTransHoursPerDayFieldSpecified; }
            set { this.writtenTransHoursPerDayFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WrittenTransWorkLocation {
            get { return this.writtenTransWorkLocationField; }
            set { this.writtenTransWorkLocationField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WrittenTransWorkTime {
            get { return this.writtenTransWorkTimeField; }
            set { this.writtenTransWorkTimeField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TwinUserExperienceInfo : TwinUserExperienceInfoSchema {
    }
}
