/*
 * One chapter entry of a comic, tied to it by comic_id, with its name, title and order values.
 */
namespace RobotParse
{
    public class Datum
    {
    public int id { get; set; }
    public int comic_id { get; set; }
    public string chapter_name { get; set; }
    public int chapter_order { get; set; }
    public int chaptertype { get; set; }
    public string title { get; set; }
    public int sort { get; set; }
}
}
