/*
 * Extends the branch settings entity with branch display fields. UpdateBranchSyncStock reads a
 * list of these from the details property of its request body.
 */
using Jalvino.eShop.TaskOutLib.Entity;

namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class TakeAwayBranchSettingDto : t_takeaway_branch_settings
    {        
        public string BranchId { set; get; }    
        public string BranchAddress { set; get; }       
        public string BranchName { set; get; }   
        public string TenantId { set; get; }
        public string ValidDateStr { set; get; }
    }
}
