/*
 * Edits the template names in the SpaceSet section of the site configuration. MyBind fills four
 * text boxes from SiteConfig.SpaceSet on first load. Button1_Click copies them into the object
 * from SiteConfig.ConfigInfo and saves it with SiteConfig.Update, then shows a success or error
 * message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using EvreTix.Components;
using EvreTix.Common;
using System.IO;
using EvreTix.BLL;

public partial class manage_Polymeric_ConfigSet : System.Web.UI.Page
{
    protected B_Admin badmin = new B_Admin();
    protected void Page_Load(object sender, EventArgs e)
    {
        badmin.CheckIsLogin();

        if (!IsPostBack)
        {
            this.MyBind();
        }
    }

    public void MyBind()
    {
        this.TextBox4.Text = SiteConfig.SpaceSet.templetName;
        this.TextBox1.Text = SiteConfig.SpaceSet.home;
        this.TextBox2.Text = SiteConfig.SpaceSet.list;
        this.TextBox3.Text = SiteConfig.SpaceSet.content;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        SiteConfigInfo configs = SiteConfig.ConfigInfo();
        configs.SpaceSet.home = this.TextBox1.Text;
        configs.SpaceSet.list = this.TextBox2.Text;
        configs.SpaceSet.content = this.TextBox3.Text;
        // TextBox4 maps to templetName, not in the text boxes' numeric order.
        configs.SpaceSet.templetName = this.TextBox4.Text;
        SiteConfig sc = new SiteConfig();
        try
        {
            sc.Update(configs);
            function.WriteSuccessMsg("<li>网站信息配置保存成功！</li>", "../Polymeric/ConfigSet.aspx");
        }
        catch (FileNotFoundException)
        {
            function.WriteErrMsg("<li>文件未找到！</li>", "ConfigSet.aspx");
        }
        catch (UnauthorizedAccessException)
        {
            function.WriteErrMsg("<li>检查您的服务器是否给配置文件或文件夹配置了写入权限。</li>", "../Polymeric/ConfigSet.aspx");
        }
    }
}
