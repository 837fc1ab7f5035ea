/*
 * Class-level attribute holding a grid flag string, stored unchanged from the constructor argument
 * and readable or replaceable through GridFlag.
 */
using System;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    ///     Grid表显示设置
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class GirdSettingAttribute : Attribute
    {
        /// <summary>
        ///     GRIDFlag
        /// </summary>
        /// <param name="gridFlag"></param>
        public GirdSettingAttribute(string gridFlag)
        {
            GridFlag = gridFlag;
        }

        public string GridFlag { get; set; }
    }
}
