/*
 * Holds the commerce part of one product listing: its id, fulfillment and removal flags, total
 * stock, a sizing chart link and the list of Variation objects read from the JSON's variations
 * array.
 */
using System.Collections.Generic;

namespace RobotParse
{
    public class CommerceProductInfo
    {


        private string _fbw_pending;
        public string fbw_pending
        {
            get { return _fbw_pending; }
            set { _fbw_pending = value; }
        }

        private string _sizing_chart_url;
        public string sizing_chart_url
        {
            get { return _sizing_chart_url; }
            set { _sizing_chart_url = value; }
        }

        private string _is_fulfill_by_wish;
        public string is_fulfill_by_wish
        {
            get { return _is_fulfill_by_wish; }
            set { _is_fulfill_by_wish = value; }
        }

        /// <summary>
        /// Newtonsoft.Json builds a new list with one Variation per array element; the list is null
        /// when the key is missing and empty when the array is [].
        /// </summary>
        private List<Variation> _variations;
        public List<Variation> variations
        {
            get { return _variations; }
            set { _variations = value; }
        }

        private string _is_active_fbw_in_us;
        public string is_active_fbw_in_us
        {
            get { return _is_active_fbw_in_us; }
            set { _is_active_fbw_in_us = value; }
        }

        private string _fbw_active;
        public string fbw_active
        {
            get { return _fbw_active; }
            set { _fbw_active = value; }
        }

        /// <summary>
        /// Read as given rather than summed from the variations' inventory values, so the two can
        /// disagree.
        /// </summary>
        private string _total_inventory;
        public string total_inventory
        {
            get { return _total_inventory; }
            set { _total_inventory = value; }
        }

        private string _removed;
        public string removed
        {
            get { return _removed; }
            set { _removed = value; }
        }

        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
