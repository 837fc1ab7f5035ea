/*
 * Declares a report data class with no fields or properties of its own.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    public class BasePhoneReportDTO
    {
    }
}
