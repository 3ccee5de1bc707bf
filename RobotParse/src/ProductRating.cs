/*
 * Carries two doubles, rating and rating_count, with no logic of its own.
 */
namespace RobotParse
{
    /// <summary>
    /// 商品评分：平均分与评分数
    /// </summary>
    public class ProductRating
    {
        public double rating { get; set; }
        public double rating_count { get; set; }
    }
}
