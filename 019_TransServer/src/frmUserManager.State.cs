/*
 * Holds the user manager form's paging, filter and selection state in fields that the rest of the
 * partial class can read and change; the constructor only builds the controls.
 */
using System;
using System.Web.Hosting;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.OleDb; 
using LocalService = TransServer.Service1;

using System.Web.Services.Protocols;
using System.Web.Services;
using Twin.Tools;
using Twin.Components.Controls; 

namespace TransServer
{
    public partial class frmUserManager : Form
    {
        /// <summary>
        /// Both IDs start at -1, meaning no group or user is chosen yet.
        /// </summary>
        public int NowGroup = -1; 
        public int UserId = -1;
        public model.Customer NowCustomer = null; //当前选中的用户
        public model.Project NowProject = null; //当前选中的项目
        public int PageSize = 30;//每页项目数
        public int PageIndex = 1;//当前查看页
        public int NowPageIndex = 1;//当前页首行的行号
        public int PageCount = 0;//订单总页数
        public int totalRecordCount = 0; //订单总数
        /// <summary>
        /// Filter text that leaves out rows whose exStringB is the inquiry-order value;
        /// ProjectCondition starts with the same text.
        /// </summary>
        public string NowCondition = "(exStringB <> '询价订单')";
        public string NowOrderBy = "id desc";
        public string ProjectCondition = "(exStringB <> '询价订单')";
        private Boolean IsProjectShowed = false; 
        private String[] PaymentsT = new string[] { };
        private int PaymentsCount = 0;
        private String[] PayInvoiceTypesT = new string[] { };

        public frmUserManager()
        {
            // Builds the form's controls, so it must run before any code touches them.
            InitializeComponent();
        } 
    }
}
