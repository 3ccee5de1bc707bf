/*
 * Groups one product's variants with product-level fulfillment state, total stock and logging
 * fields; all members are plain properties with no checks.
 */
using System.Collections.Generic;

namespace RobotPublish
{
    public  class CommerceProductInfo
    {
        private string _fbw_pending;
        private string _sizing_chart_url;
        /// <summary>
        /// Null until assigned, like the variant list below.
        /// </summary>
        private LoggingFields _logging_fields = null;
        private bool _is_fulfill_by_wish = false;
        /// <summary>
        /// Starts null rather than empty, so iterate only after a null check; an empty list and a
        /// missing list are different states.
        /// </summary>
        private System.Collections.Generic.List<Variation> _variations = null;
        private bool _is_active_fbw_in_us = false;
        private string _fbw_active;
        /// <summary>
        /// Kept as a string and not computed from the variants' inventory values, so the two can
        /// disagree.
        /// </summary>
        private string _total_inventory;
        /// <summary>
        /// Product-level flag, separate from each Variation's own removed flag.
        /// </summary>
        private bool _removed = false;
        private string _id;
        public string fbw_pending { get => _fbw_pending; set => _fbw_pending = value; }
        public string sizing_chart_url { get => _sizing_chart_url; set => _sizing_chart_url = value; }
        public LoggingFields logging_fields { get => _logging_fields; set => _logging_fields = value; }
        public bool is_fulfill_by_wish { get => _is_fulfill_by_wish; set => _is_fulfill_by_wish = value; }
        public System.Collections.Generic.List<Variation> variations { get => _variations; set => _variations = value; }
        public bool is_active_fbw_in_us { get => _is_active_fbw_in_us; set => _is_active_fbw_in_us = value; }
        public string fbw_active { get => _fbw_active; set => _fbw_active = value; }
        public string total_inventory { get => _total_inventory; set => _total_inventory = value; }
        public bool removed { get => _removed; set => _removed = value; }
        public string id { get => _id; set => _id = value; }
    }
}
