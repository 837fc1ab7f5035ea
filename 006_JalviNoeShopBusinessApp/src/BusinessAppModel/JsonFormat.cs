namespace JalviNo.eShop.BusinessAppModel.JsonFormat
{
}
