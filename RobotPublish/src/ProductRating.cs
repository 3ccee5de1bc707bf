/*
 * Holds a product's average rating and its rating count as doubles, both 0.0 until set.
 */
namespace RobotPublish
{
    public  class ProductRating
    {
        private double _rating = 0.0;
        private double _rating_count = 0.0;
        public double rating { get => _rating; set => _rating = value; }
        public double rating_count { get => _rating_count; set => _rating_count = value; }
    }
}
