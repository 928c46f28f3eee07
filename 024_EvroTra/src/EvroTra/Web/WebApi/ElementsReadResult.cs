using System.Collections.Generic;

namespace EvroTra.Web.WebApi
{
    /// <summary>What a background read of the elements library gave: the categories or the models of one, or the error.</summary>
    public class ElementsReadResult
    {
        public string TriggerCategoryGuid { get; set; }
        public bool IsSubCategory { get; set; }
        public List<ElementsCategory> Categories { get; set; }
        public List<ElementsModel> Models { get; set; }
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
    }
}
