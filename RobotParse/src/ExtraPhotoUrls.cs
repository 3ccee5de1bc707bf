/*
 * Holds up to thirty photo links read from a JSON object whose keys are the numbers 1 through 30,
 * with one string property per key. Newtonsoft.Json fills each property whose key is present and
 * leaves the rest null, so callers must null-check every slot and must check all thirty to learn
 * how many links arrived. Keys outside 1 to 30 match no member, and under the library's default
 * settings they are skipped without error.
 */
namespace RobotParse
{
  /// <summary>
  /// Each property is named P plus its number because a C# identifier cannot begin with a digit;
  /// the JsonProperty attribute on each one carries the real numeric key.
  /// </summary>
  public  class ExtraPhotoUrls
    {

        /// <summary>
        /// Each backing field starts null and is written only through its property setter, which
        /// stores the value unchecked, so an empty string in the JSON stays an empty string and
        /// does not become null.
        /// </summary>
        private string _1;
        /// <summary>
        /// Matching uses the exact key text, so the JSON key "1" lands here while a key such as
        /// "01" matches nothing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("1")]
        public string P1
        {
            get { return _1; }
            set { _1 = value; }
        }

        /// <summary>
        /// Serializing with default settings writes all thirty keys in declaration order, 1 through
        /// 30, and writes unset slots as null rather than leaving them out.
        /// </summary>
        private string _2;
        [Newtonsoft.Json.JsonProperty("2")]
        public string P2
        {
            get { return _2; }
            set { _2 = value; }
        }

        private string _3;
        [Newtonsoft.Json.JsonProperty("3")]
        public string P3
        {
            get { return _3; }
            set { _3 = value; }
        }

        private string _4;
        [Newtonsoft.Json.JsonProperty("4")]
        public string P4
        {
            get { return _4; }
            set { _4 = value; }
        }

        private string _5;
        [Newtonsoft.Json.JsonProperty("5")]
        public string P5
        {
            get { return _5; }
            set { _5 = value; }
        }

        private string _6;
        [Newtonsoft.Json.JsonProperty("6")]
        public string P6
        {
            get { return _6; }
            set { _6 = value; }
        }

        private string _7;
        [Newtonsoft.Json.JsonProperty("7")]
        public string P7
        {
            get { return _7; }
            set { _7 = value; }
        }

        private string _8;
        [Newtonsoft.Json.JsonProperty("8")]
        public string P8
        {
            get { return _8; }
            set { _8 = value; }
        }

        private string _9;
        [Newtonsoft.Json.JsonProperty("9")]
        public string P9
        {
            get { return _9; }
            set { _9 = value; }
        }

        /// <summary>
        /// From here the keys have two digits; their order in the JSON does not matter because each
        /// value is placed by its key, not by its position.
        /// </summary>
        private string _10;
        [Newtonsoft.Json.JsonProperty("10")]
        public string P10
        {
            get { return _10; }
            set { _10 = value; }
        }

        private string _11;
        [Newtonsoft.Json.JsonProperty("11")]
        public string P11
        {
            get { return _11; }
            set { _11 = value; }
        }

        private string _12;
        [Newtonsoft.Json.JsonProperty("12")]
        public string P12
        {
            get { return _12; }
            set { _12 = value; }
        }

        private string _13;
        [Newtonsoft.Json.JsonProperty("13")]
        public string P13
        {
            get { return _13; }
            set { _13 = value; }
        }

        private string _14;
        [Newtonsoft.Json.JsonProperty("14")]
        public string P14
        {
            get { return _14; }
            set { _14 = value; }
        }

        private string _15;
        [Newtonsoft.Json.JsonProperty("15")]
        public string P15
        {
            get { return _15; }
            set { _15 = value; }
        }

        private string _16;
        [Newtonsoft.Json.JsonProperty("16")]
        public string P16
        {
            get { return _16; }
            set { _16 = value; }
        }

        private string _17;
        [Newtonsoft.Json.JsonProperty("17")]
        public string P17
        {
            get { return _17; }
            set { _17 = value; }
        }

        private string _18;
        [Newtonsoft.Json.JsonProperty("18")]
        public string P18
        {
            get { return _18; }
            set { _18 = value; }
        }

        private string _19;
        [Newtonsoft.Json.JsonProperty("19")]
        public string P19
        {
            get { return _19; }
            set { _19 = value; }
        }

        /// <summary>
        /// Each getter returns the stored reference as it is; nothing in this class checks that the
        /// text is a well-formed link.
        /// </summary>
        private string _20;
        [Newtonsoft.Json.JsonProperty("20")]
        public string P20
        {
            get { return _20; }
            set { _20 = value; }
        }

        private string _21;
        [Newtonsoft.Json.JsonProperty("21")]
        public string P21
        {
            get { return _21; }
            set { _21 = value; }
        }

        private string _22;
        [Newtonsoft.Json.JsonProperty("22")]
        public string P22
        {
            get { return _22; }
            set { _22 = value; }
        }

        private string _23;
        [Newtonsoft.Json.JsonProperty("23")]
        public string P23
        {
            get { return _23; }
            set { _23 = value; }
        }

        private string _24;
        [Newtonsoft.Json.JsonProperty("24")]
        public string P24
        {
            get { return _24; }
            set { _24 = value; }
        }

        private string _25;
        [Newtonsoft.Json.JsonProperty("25")]
        public string P25
        {
            get { return _25; }
            set { _25 = value; }
        }

        private string _26;
        [Newtonsoft.Json.JsonProperty("26")]
        public string P26
        {
            get { return _26; }
            set { _26 = value; }
        }

        private string _27;
        [Newtonsoft.Json.JsonProperty("27")]
        public string P27
        {
            get { return _27; }
            set { _27 = value; }
        }

        private string _28;
        [Newtonsoft.Json.JsonProperty("28")]
        public string P28
        {
            get { return _28; }
            set { _28 = value; }
        }

        private string _29;
        [Newtonsoft.Json.JsonProperty("29")]
        public string P29
        {
            get { return _29; }
            set { _29 = value; }
        }

        /// <summary>
        /// This is the last slot, so a listing with more than thirty extra photos keeps only the
        /// ones keyed 1 to 30.
        /// </summary>
        private string _30;
        [Newtonsoft.Json.JsonProperty("30")]
        public string P30
        {
            get { return _30; }
            set { _30 = value; }
        }
    }
}
