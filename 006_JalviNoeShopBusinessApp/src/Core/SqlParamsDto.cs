/*
 * Pairs SQL text with a parameter object of any shape for one query.
 */
namespace JalviNo.eShop.BusinessApp.Core
{
    public class SqlParamsDto
    {
        public string sql { get; set; }

        public object paras { get; set; }

        public SqlParamsDto()
        {

        }

        /// <summary>
        /// Fills both values at once; the parameterless constructor leaves both null.
        /// </summary>
        public SqlParamsDto(string sql,object paras)
        {
            this.sql = sql;

            this.paras = paras;
        }
    }
}
