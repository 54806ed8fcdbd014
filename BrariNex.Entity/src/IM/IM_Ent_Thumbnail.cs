/*
 * Describes a conversation thumbnail: topic info and name, the last message and its time, and a
 * topic picture and red-dot image held as System.Drawing Bitmaps.
 */
using System.Drawing;

namespace BrariNex.Entity.IM
{
    public class IM_Ent_Thumbnail
    {
        public WebChat_Ent_TopicInfo TopicInfo { get; set; }
        public string TopicName { get; set; }
        public Bitmap TopicPic { get; set; }
        public string LastMessage { get; set; }
        public string LastTime { get; set; }
        public Bitmap RedDot { get; set; }
    }
}
