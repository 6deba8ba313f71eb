/*
 * Holds the state of a project-management form: the current user, group and project, paging
 * counters for an article list, SQL-style filter and ordering strings, and arrays of content,
 * dictionary and member databases. The fields start at placeholder values (UserId -1, page 1 of 0
 * pages, 30 per page, an always-true condition), so code that reads them must handle the unset
 * case.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Web.Services;

namespace TransServer
{
    /// <summary>
    /// 当某个项目被选中时将显示的项目管理界面
    /// </summary>
    public partial class frmProjectManager : Form
    {
        #region 各种变量定义
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId = -1;
        /// <summary>
        /// 当前用户组ID
        /// </summary>
        public int NowGroup = 0;        
        /// <summary>
        /// 当前项目
        /// </summary>
        public model.Project NowProject = null;
        /// <summary>
        /// 项目信息是否已经显示出来了
        /// </summary>
        private bool IsProjectShowed = false;
        /// <summary>
        /// 当前激活的子网站列表
        /// </summary>
        public string NowTagStr = "0";
        /// <summary>
        /// 每页显示文章数
        /// </summary>
                                public int PageSize = 30;
        /// <summary>
        /// 跳转到哪一页
        /// </summary>
                        public int PageIndex = 1;
        /// <summary>
        /// 当前文章所在页数
        /// </summary>
                        public int NowPageIndex = 1;
        /// <summary>
        /// 当前文章一共多少页
        /// </summary>
                        public int PageCount = 0;
        /// <summary>
        /// 文章总数
        /// </summary>
                        public int totalRecordCount = 0;
        /// <summary>
        /// 当前文章查询条件
        /// </summary>
        public string NowCondition = "1=1";
        /// <summary>
        /// 当前的文章列表排序方式
        /// </summary>
        public string NowOrderBy = "id desc";

        /// <summary>
        /// 指示哪个数据库为网站内容数据库
        /// </summary>
        private model.Database[] NetTermDatabases = new model.Database[0];
        /// <summary>
        /// 指示哪个数据库为简繁和部分词条数据库
        /// </summary>
        private model.Database[] NetDictDatabases = new model.Database[0];
        /// <summary>
        /// 指示哪个数据库为会员数据库
        /// </summary>
        private model.Database[] NetMemDatabases = new model.Database[0];

        private string MainDatabaseString = "主库";

        public string NowTabPage = "";

        /// <summary>
        /// The always-true predicate is wrapped in parentheses so it can be joined to other clauses
        /// with and/or without changing their grouping.
        /// </summary>
        public string UserCondition = "(1=1)";

        /// <summary>
        /// Keeps only rows whose exStringB differs from both order-type values; under SQL rules,
        /// rows with a NULL exStringB also fail the &lt;&gt; tests and are left out.
        /// </summary>
        public string ProjectCondition = "((exStringB <> '询价订单') and (exStringB <> '结算订单'))";
        #endregion

        public frmProjectManager()
        {
            // Creates the designer controls, so it must run before any control is used.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stays null when the designer added no components that need disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form can release its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
