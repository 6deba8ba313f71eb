/*
 * Holds the paging, filter and sort state of a user-management form, plus the customer and project
 * currently being viewed, and releases the designer's components when the form is disposed.
 */
using System.Drawing.Drawing2D;
using System.Web;
using System.Windows.Forms;
using System.Net.Mail;



namespace TransServer
{
    public partial class frmUserManager : System.Windows.Forms.Form
    {
        int iOld = -1;
        public int NowGroup = -1;
        public int PageSize = 30;
        /// <summary>
        /// Page indexes start at 1, so the first page is 1 rather than 0.
        /// </summary>
        public int PageIndex = 1;//当前页面索引
        public int NowPageIndex = 1;
        public int PageCount = 0;
        public int totalRecordCount = 0;
        /// <summary>
        /// The always-true condition "1=1" is the default filter, paired with newest-id-first
        /// ordering.
        /// </summary>
        public string NowCondition = "1=1";
        public string NowOrderBy = "id desc";
        public string UserCondition = "(1=1)";
        public int UserId = -1;

        public model.Customer NowCustomer = null;//当前查阅的客户
        public model.Project NowProject = null;//当前查阅的项目

        private string[] PaymentsT = new string[] { };
        private int PaymentsCount = 0;
        bool IsProjectShowed = false;

        public frmUserManager()
        {
            InitializeComponent();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; base.Dispose runs either way.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }

}
