/*
 * Lists class records in pages, sorted by Orderid descending. A menu=delete request removes the
 * record for the query-string id before the list is built, so the deleted row does not appear. The
 * page size comes from the "num" query value on first load, or from txtPage on postback events.
 * Page_list picks the page number from the posted dropdown or from the CurrentPage query value,
 * binds the Repeater and rebuilds the navigation links and dropdown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using EvreTix.BLL;
using EvreTix.Common;

public partial class manage_Polymeric_ClassManage : System.Web.UI.Page
{
    B_UserShopClass bshopclass = new B_UserShopClass();
    B_Admin badmin = new B_Admin();
    protected void Page_Load(object sender, EventArgs e)
    {
        badmin.CheckIsLogin();
        if (Request.QueryString["menu"] != null && Request.QueryString["menu"] == "delete")
        {
            int groupid = DataConverter.CLng(Request.QueryString["id"]);
            bshopclass.DeleteByGroupID(groupid);
        }
        if (!IsPostBack)
        {
            int num = 10;
            // A missing or non-numeric "num" makes int.Parse throw, and the size falls back to 10.
            try
            {
                num = int.Parse(Request.QueryString["num"]);
            }
            catch
            {
                num = 10;
            }
            DataTable dt = bshopclass.SelectByShopid();
            dt.DefaultView.Sort = "Orderid desc";
            Page_list(dt, num);
        }
    }
    /// <summary>
    /// Binds one page of the sorted view and sets the first, previous, next and last links, the
    /// totals and a dropdown of 1-based page numbers.
    /// </summary>
    public void Page_list(DataTable dt, int num)
    {
        int nowPage;
        int currentPage = 0;
        // A posted dropdown value takes priority over the query string; both hold 1-based page
        // numbers.
        if (Request.Form["DropDownList1"] != null)
        {
            currentPage = Convert.ToInt32(Request.Form["DropDownList1"]);
        }
        else
        {
            currentPage = Convert.ToInt32(Request.QueryString["CurrentPage"]);
        }
        nowPage = currentPage;
        // Convert.ToInt32 returns 0 for a missing value, and the first-page link sends 0, so both
        // cases land on page 1.
        if (nowPage <= 0)
        {
            nowPage = 1;
        }

        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = dt.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = num;
        // PagedDataSource uses zero-based page indexes.
        pds.CurrentPageIndex = nowPage - 1;

        this.Repeater1.DataSource = pds;
        this.Repeater1.DataBind();
        int allNum;
        int pageCount, prevPage, nextPage, lastPage;
        allNum = dt.DefaultView.Count;
        this.Allnum.Text = allNum.ToString();
        pageCount = pds.PageCount;
        prevPage = (nowPage - 1);
        nextPage = (nowPage + 1);
        lastPage = pageCount;
        // For example, 25 rows at 10 per page give pageCount 3; on page 3, nextPage stays 3 and
        // the next link is disabled.
        if (pageCount <= nowPage)
        {
            nextPage = pageCount;
            this.Downpage.Enabled = false;
        }
        else
        {
            this.Downpage.Enabled = true;
        }
        // The Nextpage control holds the previous-page link; a prevPage of 0 resolves to page 1
        // through the rule above.
        if (prevPage <= 0)
        {
            prevPage = 0;
            this.Nextpage.Enabled = false;
        }
        else
        {
            this.Nextpage.Enabled = true;
        }
        this.Toppage.Text = "<a href=?num=" + num + "&Currentpage=0>首页</a>";

        this.Nextpage.Text = "<a href=?num=" + num + "&Currentpage=" + prevPage.ToString() + ">上一页</a>";

        this.Downpage.Text = "<a href=?num=" + num + "&Currentpage=" + nextPage.ToString() + ">下一页</a>";

        this.Endpage.Text = "<a href=?num=" + num + "&Currentpage=" + lastPage.ToString() + ">尾页</a>";
        this.Nowpage.Text = nowPage.ToString();
        this.PageSize.Text = pageCount.ToString();
        // Writes the size back into txtPage so the postback handlers reuse it.
        this.txtPage.Text = pds.PageSize.ToString();
        this.DropDownList1.Items.Clear();
        for (int i = 1; i <= pageCount; i++)
        {
            this.DropDownList1.Items.Add(i.ToString());
        }
    }
    protected void txtPage_TextChanged(object sender, EventArgs e)
    {
        DataTable dt = bshopclass.SelectByShopid();
        dt.DefaultView.Sort = "Orderid desc";
        int num = int.Parse(txtPage.Text.Trim());
        Page_list(dt, num);
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataTable dt = bshopclass.SelectByShopid();
        dt.DefaultView.Sort = "Orderid desc";
        int num = int.Parse(txtPage.Text.Trim());
        Page_list(dt, num);
    }
}
