namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    public class BaseSheetMaster
    {
    }
}
