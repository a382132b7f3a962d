/*
 * Defines four public integer constants, named as bases for error code ranges.
 */
namespace DimodeChurch.Forms.공통.SKBroadBand_PAS
{
    public class ERR_BASE
    {
        public const int CL_ERR_BASE = 16384;
        public const int DBF_ERR_BASE = 28672;
        public const int API_ERR_BASE = 32768;
        /// <summary>
        /// Lies 256 above CL_ERR_BASE, below DBF_ERR_BASE.
        /// </summary>
        public const int CLIF_PAS_ERR_BASE = 16640;
    }
}
