// 打印列和打印模板的DTO在 JalviNo.eShop.BusinessApp.Core.BaseModel（006）
global using PrintGridColumnDTO = JalviNo.eShop.BusinessApp.Core.BaseModel.PrintGridColumnDTO;
global using PrintTemplateDTO = JalviNo.eShop.BusinessApp.Core.BaseModel.PrintTemplateDTO;
