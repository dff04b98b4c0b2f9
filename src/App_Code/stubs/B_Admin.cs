// Stand-in for the CMS's administrator sign-in, which is not in this repository:
// CheckIsLogin() lets every request go on.
namespace EvreTix.BLL
{
    public class B_Admin
    {
        public void CheckIsLogin()
        {
        }
    }
}
