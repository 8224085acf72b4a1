/*
 * Holds the CU_GID, CY_GID and SM_GID strings, and unlike its sibling classes it has no
 * [Serializable] mark.
 */
namespace Drasavan.CTMoney.Entity.ApiResult
{
    public class Api_UserRegister
    {
        public string CU_GID { get; set; }
        public string CY_GID { get; set; }
        /// <summary>
        /// 业务员gid
        /// </summary>
        public string SM_GID { get; set; }

    }
}
