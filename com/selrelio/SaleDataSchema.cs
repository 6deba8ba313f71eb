namespace com.selrelio {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TwinUserTrainInfo))]
    public partial class TwinUserTrainInfoSchema {
        
        private string resevered1Field;
        
        private string resevered2Field;
        
        private string resevered3Field;
        
        private string resevered4Field;
        
        private string resevered5Field;
        
        private string trainCertificateField;
        
        private System.DateTime trainEndDateField;
        
        private bool trainEndDateFieldSpecified;
        
        private int trainIdField;
        
        private bool trainIdFieldSpecified;
        
        private string trainIntroField;
        
        private string trainNameField;
        
        private System.DateTime trainStartDateField;
        
        private bool trainStartDateFieldSpecified;
        
        private string trainUniteField;
        
        private int userIdField;
        
        private bool userIdFieldSpecified;
        
        private string userNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered1 {
            get {
                return this.resevered1Field;
            }
            set {
                this.resevered1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered2 {
            get {
                return this.resevered2Field;
            }
            set {
                this.resevered2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered3 {
            get {
                return this.resevered3Field;
            }
            set {
                this.resevered3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered4 {
            get {
                return this.resevered4Field;
            }
            set {
                this.resevered4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered5 {
            get {
                return this.resevered5Field;
            }
            set {
                this.resevered5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TrainCertificate {
            get {
                return this.trainCertificateField;
            }
            set {
                this.trainCertificateField = value;
            }
        }
        
        public System.DateTime TrainEndDate {
            get {
                return this.trainEndDateField;
            }
            set {
                this.trainEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrainEndDateSpecified {
            get {
                return this.trainEndDateFieldSpecified;
            }
            set {
                this.trainEndDateFieldSpecified = value;
            }
        }
        
        public int TrainId {
            get {
                return this.trainIdField;
            }
            set {
                this.trainIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrainIdSpecified {
            get {
                return this.trainIdFieldSpecified;
            }
            set {
                this.trainIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TrainIntro {
            get {
                return this.trainIntroField;
            }
            set {
                this.trainIntroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TrainName {
            get {
                return this.trainNameField;
            }
            set {
                this.trainNameField = value;
            }
        }
        
        public System.DateTime TrainStartDate {
            get {
                return this.trainStartDateField;
            }
            set {
                this.trainStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrainStartDateSpecified {
            get {
                return this.trainStartDateFieldSpecified;
            }
            set {
                this.trainStartDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TrainUnite {
            get {
                return this.trainUniteField;
            }
            set {
                this.trainUniteField = value;
            }
        }
        
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIdSpecified {
            get {
                return this.userIdFieldSpecified;
            }
            set {
                this.userIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserNumber {
            get {
                return this.userNumberField;
            }
            set {
                this.userNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    public partial class TwinUserTrainInfo : TwinUserTrainInfoSchema {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TwinUserSkillInfo))]
    public partial class TwinUserSkillInfoSchema {
        
        private string auditingFieldField;
        
        private string auditingLanguagesField;
        
        private bool canAuditingField;
        
        private bool canAuditingFieldSpecified;
        
        private bool canTypesetField;
        
        private bool canTypesetFieldSpecified;
        
        private string firstForeignLanguageField;
        
        private string firstForeignLanguageLevelField;
        
        private string motherTongueField;
        
        private string otherForeignLanguageField;
        
        private string otherForeignLanguageLevelField;
        
        private string professionaCertificateField;
        
        private string professionalTitleField;
        
        private string referenceBookField;
        
        private string referenceSiteField;
        
        private string resevered1Field;
        
        private string resevered2Field;
        
        private string resevered3Field;
        
        private string resevered4Field;
        
        private string resevered5Field;
        
        private string secondForeignLanguageField;
        
        private string secondForeignLanguageLevelField;
        
        private string skilledSoftwareField;
        
        private string transFiledField;
        
        private string transLanguagesField;
        
        private string transOrientationField;
        
        private string transSoftwareLevelField;
        
        private string transSoftwareNameField;
        
        private string transSpecializeField;
        
        private string typesetSoftwareField;
        
        private bool useTransSoftwareField;
        
        private bool useTransSoftwareFieldSpecified;
        
        private int userIdField;
        
        private bool userIdFieldSpecified;
        
        private string userNumberField;
        
        private string workFileTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuditingField {
            get {
                return this.auditingFieldField;
            }
            set {
                this.auditingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuditingLanguages {
            get {
                return this.auditingLanguagesField;
            }
            set {
                this.auditingLanguagesField = value;
            }
        }
        
        public bool CanAuditing {
            get {
                return this.canAuditingField;
            }
            set {
                this.canAuditingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanAuditingSpecified {
            get {
                return this.canAuditingFieldSpecified;
            }
            set {
                this.canAuditingFieldSpecified = value;
            }
        }
        
        public bool CanTypeset {
            get {
                return this.canTypesetField;
            }
            set {
                this.canTypesetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanTypesetSpecified {
            get {
                return this.canTypesetFieldSpecified;
            }
            set {
                this.canTypesetFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FirstForeignLanguage {
            get {
                return this.firstForeignLanguageField;
            }
            set {
                this.firstForeignLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FirstForeignLanguageLevel {
            get {
                return this.firstForeignLanguageLevelField;
            }
            set {
                this.firstForeignLanguageLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MotherTongue {
            get {
                return this.motherTongueField;
            }
            set {
                this.motherTongueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OtherForeignLanguage {
            get {
                return this.otherForeignLanguageField;
            }
            set {
                this.otherForeignLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OtherForeignLanguageLevel {
            get {
                return this.otherForeignLanguageLevelField;
            }
            set {
                this.otherForeignLanguageLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProfessionaCertificate {
            get {
                return this.professionaCertificateField;
            }
            set {
                this.professionaCertificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProfessionalTitle {
            get {
                return this.professionalTitleField;
            }
            set {
                this.professionalTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReferenceBook {
            get {
                return this.referenceBookField;
            }
            set {
                this.referenceBookField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReferenceSite {
            get {
                return this.referenceSiteField;
            }
            set {
                this.referenceSiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered1 {
            get {
                return this.resevered1Field;
            }
            set {
                this.resevered1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered2 {
            get {
                return this.resevered2Field;
            }
            set {
                this.resevered2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered3 {
            get {
                return this.resevered3Field;
            }
            set {
                this.resevered3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered4 {
            get {
                return this.resevered4Field;
            }
            set {
                this.resevered4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered5 {
            get {
                return this.resevered5Field;
            }
            set {
                this.resevered5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SecondForeignLanguage {
            get {
                return this.secondForeignLanguageField;
            }
            set {
                this.secondForeignLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SecondForeignLanguageLevel {
            get {
                return this.secondForeignLanguageLevelField;
            }
            set {
                this.secondForeignLanguageLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SkilledSoftware {
            get {
                return this.skilledSoftwareField;
            }
            set {
                this.skilledSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransFiled {
            get {
                return this.transFiledField;
            }
            set {
                this.transFiledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransLanguages {
            get {
                return this.transLanguagesField;
            }
            set {
                this.transLanguagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransOrientation {
            get {
                return this.transOrientationField;
            }
            set {
                this.transOrientationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransSoftwareLevel {
            get {
                return this.transSoftwareLevelField;
            }
            set {
                this.transSoftwareLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransSoftwareName {
            get {
                return this.transSoftwareNameField;
            }
            set {
                this.transSoftwareNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransSpecialize {
            get {
                return this.transSpecializeField;
            }
            set {
                this.transSpecializeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypesetSoftware {
            get {
                return this.typesetSoftwareField;
            }
            set {
                this.typesetSoftwareField = value;
            }
        }
        
        public bool UseTransSoftware {
            get {
                return this.useTransSoftwareField;
            }
            set {
                this.useTransSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseTransSoftwareSpecified {
            get {
                return this.useTransSoftwareFieldSpecified;
            }
            set {
                this.useTransSoftwareFieldSpecified = value;
            }
        }
        
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIdSpecified {
            get {
                return this.userIdFieldSpecified;
            }
            set {
                this.userIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserNumber {
            get {
                return this.userNumberField;
            }
            set {
                this.userNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WorkFileType {
            get {
                return this.workFileTypeField;
            }
            set {
                this.workFileTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    public partial class TwinUserSkillInfo : TwinUserSkillInfoSchema {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSOAccountInfo))]
    public partial class SSOAccountInfoSchema {
        
        private int accountIDField;
        
        private bool accountIDFieldSpecified;
        
        private string answerField;
        
        private string cookieTokenField;
        
        private System.DateTime cookieValidateDateTimeField;
        
        private bool cookieValidateDateTimeFieldSpecified;
        
        private string emailField;
        
        private string lastLoginIPField;
        
        private System.DateTime lastLoginTimeField;
        
        private bool lastLoginTimeFieldSpecified;
        
        private System.DateTime lastLogoutTimeField;
        
        private bool lastLogoutTimeFieldSpecified;
        
        private string loginNameField;
        
        private int loginTimesField;
        
        private bool loginTimesFieldSpecified;
        
        private string passwordField;
        
        private string questionField;
        
        private System.DateTime registerDateTimeField;
        
        private bool registerDateTimeFieldSpecified;
        
        private string reserved1Field;
        
        private string reserved2Field;
        
        private string reserved3Field;
        
        private string resevered1Field;
        
        private string resevered2Field;
        
        private string resevered3Field;
        
        private string resevered4Field;
        
        private string resevered5Field;
        
        private int roleIDField;
        
        private bool roleIDFieldSpecified;
        
        private string statusField;
        
        private byte suspendedField;
        
        private bool suspendedFieldSpecified;
        
        private int userIDField;
        
        private bool userIDFieldSpecified;
        
        private string userNumberField;
        
        private int userRoleIdField;
        
        private bool userRoleIdFieldSpecified;
        
        private string userTypeField;
        
        private int userTypeIdField;
        
        private bool userTypeIdFieldSpecified;
        
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountIDSpecified {
            get {
                return this.accountIDFieldSpecified;
            }
            set {
                this.accountIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CookieToken {
            get {
                return this.cookieTokenField;
            }
            set {
                this.cookieTokenField = value;
            }
        }
        
        public System.DateTime CookieValidateDateTime {
            get {
                return this.cookieValidateDateTimeField;
            }
            set {
                this.cookieValidateDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CookieValidateDateTimeSpecified {
            get {
                return this.cookieValidateDateTimeFieldSpecified;
            }
            set {
                this.cookieValidateDateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastLoginIP {
            get {
                return this.lastLoginIPField;
            }
            set {
                this.lastLoginIPField = value;
            }
        }
        
        public System.DateTime LastLoginTime {
            get {
                return this.lastLoginTimeField;
            }
            set {
                this.lastLoginTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastLoginTimeSpecified {
            get {
                return this.lastLoginTimeFieldSpecified;
            }
            set {
                this.lastLoginTimeFieldSpecified = value;
            }
        }
        
        public System.DateTime LastLogoutTime {
            get {
                return this.lastLogoutTimeField;
            }
            set {
                this.lastLogoutTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastLogoutTimeSpecified {
            get {
                return this.lastLogoutTimeFieldSpecified;
            }
            set {
                this.lastLogoutTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LoginName {
            get {
                return this.loginNameField;
            }
            set {
                this.loginNameField = value;
            }
        }
        
        public int LoginTimes {
            get {
                return this.loginTimesField;
            }
            set {
                this.loginTimesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoginTimesSpecified {
            get {
                return this.loginTimesFieldSpecified;
            }
            set {
                this.loginTimesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
            }
        }
        
        public System.DateTime RegisterDateTime {
            get {
                return this.registerDateTimeField;
            }
            set {
                this.registerDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegisterDateTimeSpecified {
            get {
                return this.registerDateTimeFieldSpecified;
            }
            set {
                this.registerDateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Reserved1 {
            get {
                return this.reserved1Field;
            }
            set {
                this.reserved1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Reserved2 {
            get {
                return this.reserved2Field;
            }
            set {
                this.reserved2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Reserved3 {
            get {
                return this.reserved3Field;
            }
            set {
                this.reserved3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered1 {
            get {
                return this.resevered1Field;
            }
            set {
                this.resevered1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered2 {
            get {
                return this.resevered2Field;
            }
            set {
                this.resevered2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered3 {
            get {
                return this.resevered3Field;
            }
            set {
                this.resevered3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered4 {
            get {
                return this.resevered4Field;
            }
            set {
                this.resevered4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Resevered5 {
            get {
                return this.resevered5Field;
            }
            set {
                this.resevered5Field = value;
            }
        }
        
        public int RoleID {
            get {
                return this.roleIDField;
            }
            set {
                this.roleIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoleIDSpecified {
            get {
                return this.roleIDFieldSpecified;
            }
            set {
                this.roleIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public byte Suspended {
            get {
                return this.suspendedField;
            }
            set {
                this.suspendedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuspendedSpecified {
            get {
                return this.suspendedFieldSpecified;
            }
            set {
                this.suspendedFieldSpecified = value;
            }
        }
        
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIDSpecified {
            get {
                return this.userIDFieldSpecified;
            }
            set {
                this.userIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserNumber {
            get {
                return this.userNumberField;
            }
            set {
                this.userNumberField = value;
            }
        }
        
        public int UserRoleId {
            get {
                return this.userRoleIdField;
            }
            set {
                this.userRoleIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserRoleIdSpecified {
            get {
                return this.userRoleIdFieldSpecified;
            }
            set {
                this.userRoleIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        public int UserTypeId {
            get {
                return this.userTypeIdField;
            }
            set {
                this.userTypeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserTypeIdSpecified {
            get {
                return this.userTypeIdFieldSpecified;
            }
            set {
                this.userTypeIdFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FxOpenTwin.API.Database.Model")]
    public partial class SSOAccountInfo : SSOAccountInfoSchema {
    }
}
