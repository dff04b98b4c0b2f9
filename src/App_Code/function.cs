/*
 * Replaces the current response with a small HTML page that shows a success or error title, the
 * message and a link back to the given url, and then ends the request.
 */
using System.Web;

namespace EvreTix.Common
{
    public class function
    {
        public static void WriteSuccessMsg(string msg, string url)
        {
            WriteMsg("成功信息", msg, url);
        }

        public static void WriteErrMsg(string msg, string url)
        {
            WriteMsg("错误信息", msg, url);
        }

        /// <summary>
        /// 输出提示页，附返回链接，并结束响应
        /// </summary>
        private static void WriteMsg(string title, string msg, string url)
        {
            HttpResponse response = HttpContext.Current.Response;
            // Clear discards any output already buffered, so only this page is sent.
            response.Clear();
            response.Write("<html><head><title>" + title + "</title></head><body><h3>" + title + "</h3><ul>" + msg + "</ul><a href=\"" + url + "\">返回</a></body></html>");
            // End stops the rest of the page from running, so code placed after a call to
            // WriteSuccessMsg or WriteErrMsg does not execute.
            response.End();
        }
    }
}
