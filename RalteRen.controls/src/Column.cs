/*
 * Plain data holder for one field's settings, with every value kept as a raw string.
 */
namespace RalteRen.controls
{
   public class Column
    {
       public string db_name { get; set; }
       public string text { get; set; }
       public string language_ch { get; set; }
       public string dspara { get; set; }
       public string dscode { get; set; }
       public string check_rule { get; set; }
       public string visible { get; set; }
       /// <summary>
       /// This is a string, not a bool: PopFormHelper compares it to the exact text "true", so its
       /// spelling decides whether an editor becomes read-only.
       /// </summary>
       public string ReadOnly { get; set; }
       public string dictcode { get; set; }
       public string autocode { get; set; }
       public string autocodebinding { get; set; }
       public string maxscale { get; set; }
       public string maxlength { get; set; }
       public string datatype { get; set; }
       public string mustinput { get; set; }


    }
   
}
