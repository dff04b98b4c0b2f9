/*
 * Adds a new class record or edits an existing one through B_UserShopClass. On the first GET with
 * menu=edit, it loads the record for the query-string id, fills the text boxes and adds a hidden
 * "hid" field holding that id. On submit, a posted "hid" means update and no "hid" means insert.
 * Either way, the response then alerts and redirects to ClassManage.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using EvreTix.Model;
using EvreTix.BLL;
using EvreTix.Common;

public partial class manage_Polymeric_Addclass : System.Web.UI.Page
{
    B_UserShopClass bshopclass = new B_UserShopClass();
    B_Admin badmin = new B_Admin();
    protected void Page_Load(object sender, EventArgs e)
    {
        badmin.CheckIsLogin();
        if (!IsPostBack)
        {
            if (Request.QueryString["menu"] != null && Request.QueryString["menu"] == "edit")
            {
                LblTitle.Text = "修改聚合分类";
                int id = DataConverter.CLng(Request.QueryString["id"]);
                M_UserShopClass model = bshopclass.GetSelect(id);
                Classname.Text = model.Classname;
                Classid.Text = model.Classid.ToString();
                Orderid.Text = model.Orderid.ToString();
                HiddenField hid = new HiddenField();
                hid.ID = "hid";
                hid.Value = id.ToString();
                // The hidden field is created only on the first load and is not rebuilt on
                // postback, so the click handler reads the browser-posted value from Request.Form
                // rather than from a control.
                form1.Controls.Add(hid);
            }
        }
    }

    protected void EBtnSubmit_Click(object sender, EventArgs e)
    {
        M_UserShopClass model = new M_UserShopClass();
        model.Classname = Classname.Text;
        model.Classid = DataConverter.CLng(Classid.Text);
        model.Orderid = DataConverter.CLng(Orderid.Text);
        // These three fields are blanked or zeroed on every save, including updates.
        model.Username = "";
        model.Shopid = 0;
        model.Classinfo = "";

        if(Request.Form["hid"]==null)
        {
            bshopclass.GetInsert(model);
            Response.Write("<script>alert('添加成功！');location.href='ClassManage.aspx';</script>");
        }
        else
        {
            model.id = DataConverter.CLng(Request.Form["hid"]);
            bshopclass.GetUpdate(model);
            Response.Write("<script>alert('修改成功！');location.href='ClassManage.aspx';</script>");
        }
    }
}
