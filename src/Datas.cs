/*
 * Holds one session's values as plain public fields with no logic of their own; other code reads
 * and assigns them directly.
 */
namespace GarleVan
{
    /// <summary>
    /// The values of one session: what a write sends and what a read brings back.
    /// </summary>
    public class Datas
    {
        /// <summary>
        /// Each string starts as empty rather than null, so it can be used before any value is
        /// assigned.
        /// </summary>
        public string Ip = "";
        public string Apn = "";
        public string PocURL = "";
        public string PocDNS = "";
        public string PocCONTEXT = "";
        public string Poc_account = "";
        public string Poc_password = "";
        public string User_NewPassword = "";
        public string Imei = "";
        public string DeviceVersion = "";
        public string Dealers_ConfirmPwd = "";
        /// <summary>
        /// The int fields have no initializer, so each starts at zero.
        /// </summary>
        public int Poc_platform;
        public int Network_enable_Set5G;
        public int Gb_UserKeyOK_short;
        public int Gb_UserKeyOK_long;
        public int Gb_UserKeyBACK_short;
        public int Gb_UserKeyBACK_long;
        public int Gb_UserKeyPOWER_short;
        public int Gb_UserKeyPOWER_long;
        /// <summary>
        /// Starts as a zero-length array, so its Length gives zero rather than failing before
        /// anything is assigned.
        /// </summary>
        public byte[] TB_UnicodeTtsBuf1 = new byte[0];
    }
}
