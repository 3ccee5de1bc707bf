/*
 * Plain property bag for one comic record from the comic service's mobile interface; it has no
 * logic, so every value is exactly what the source data held. Property names are the lowercase,
 * underscore-separated keys themselves, so a name-matching JSON deserializer can fill them with no
 * mapping attributes.
 */
namespace RobotParse
{
    public class DmzjPhone
    {
    public int id { get; set; }
    public string name { get; set; }
    public string alias_name { get; set; }
    public string real_name { get; set; }
    /// <summary>
    /// Typed as object so it can take any JSON shape, whether string, number, array or null;
    /// readers must check the runtime type before use.
    /// </summary>
    public object publish { get; set; }
    public object type { get; set; }
    public string zone { get; set; }
    public int zone_tag_id { get; set; }
    public string language { get; set; }
    public string status { get; set; }
    public int status_tag_id { get; set; }
    public string last_update_chapter_name { get; set; }
    public int last_update_chapter_id { get; set; }
    public int last_updatetime { get; set; }
    public int check { get; set; }
    public string chapters_tbl { get; set; }
    public string description { get; set; }
    public int hidden { get; set; }
    public string cover { get; set; }
    public int sum_chapters { get; set; }
    public int sum_source { get; set; }
    public int hot_search { get; set; }
    public int hot_hits { get; set; }
    public string first_letter { get; set; }
    public string keywords { get; set; }
    public string comic_py { get; set; }
    public string introduction { get; set; }
    /// <summary>
    /// Like publish and type, kept as object because this model does not fix the shape of its
    /// value.
    /// </summary>
    public object addtime { get; set; }
    public string authors { get; set; }
    public string types { get; set; }
    public string series { get; set; }
    public int need_update { get; set; }
    public string update_notice { get; set; }
    public string readergroup { get; set; }
    public int readergroup_tag_id { get; set; }
    public int has_comment_id { get; set; }
    public string comment_key { get; set; }
    public int day_click_count { get; set; }
    public int week_click_count { get; set; }
    public int month_click_count { get; set; }
    public int page_show_flag { get; set; }
    public string token { get; set; }
    public string source { get; set; }
    public int grade { get; set; }
    public int copyright { get; set; }
    public int direction { get; set; }
    public string token32 { get; set; }
    public string url { get; set; }
    public int mobile { get; set; }
    public int w_link { get; set; }
    public int app_day_click_count { get; set; }
    public int app_week_click_count { get; set; }
    public int app_month_click_count { get; set; }
    public int app_click_count { get; set; }
    /// <summary>
    /// The only nullable number here; with Newtonsoft.Json, a JSON null for any other int property
    /// fails deserialization instead of becoming zero.
    /// </summary>
    public int? islong { get; set; }
    public int alading { get; set; }
    /// <summary>
    /// Held as object, so an id sent either as text or as a number is accepted unchanged.
    /// </summary>
    public object uid { get; set; }
    public int week_add_num { get; set; }
    public int month_add_num { get; set; }
    public int total_add_num { get; set; }
    public int sogou { get; set; }
    public int is_checked { get; set; }
    public int quality { get; set; }
    public int is_show_animation_list { get; set; }
    public string zone_link { get; set; }
    public int is_dmzj { get; set; }
    public int device_show { get; set; }
}
}
