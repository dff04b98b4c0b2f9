/*
 * Holds the data for one user shop class. B_UserShopClass copies these seven properties to and
 * from XML columns of the same names, in this order.
 */
namespace EvreTix.Model
{
    /// <summary>
    /// 聚合分类
    /// </summary>
    public class M_UserShopClass
    {
        public int id { get; set; }
        public string Classname { get; set; }
        public int Classid { get; set; }
        public int Orderid { get; set; }
        public string Username { get; set; }
        public int Shopid { get; set; }
        public string Classinfo { get; set; }
    }
}
