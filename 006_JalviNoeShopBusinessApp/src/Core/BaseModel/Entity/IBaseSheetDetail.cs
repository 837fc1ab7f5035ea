namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    public interface IBaseSheetDetail
    {
    }
}
