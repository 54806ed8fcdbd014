/*
 * Extends Otc_Fisp_BusinApp with a display name and adds no data-contract attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
	/// <summary>
    /// Otc_Fisp_UI_BusinApp
    /// </summary>
    public class Otc_Fisp_UI_BusinApp : Otc_Fisp_BusinApp
    {   
        public string AppBusinTypeFriendlyName { get; set; }
    }

}
