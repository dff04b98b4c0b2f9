/*
 * Page whose code-behind only runs the admin login check on every request and does no other work.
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
using EvreTix.BLL;

public partial class manage_Polymeric_Polymerization : System.Web.UI.Page
{
    B_Admin badmin = new B_Admin();
    protected void Page_Load(object sender, EventArgs e)
    {
        badmin.CheckIsLogin();
    }
}
