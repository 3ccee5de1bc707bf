/*
 * Carries two string logging values for a product, log_product_id and log_type, both null until
 * assigned.
 */
namespace RobotPublish
{
    public class LoggingFields
    {
        private string _log_product_id;
        private string _log_type;
        public string log_product_id { get => _log_product_id; set => _log_product_id = value; }
        public string log_type { get => _log_type; set => _log_type = value; }
    }
}
