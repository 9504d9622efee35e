/*
 * Holds a record of plain settable values with no logic.
 */
namespace TALNOBEX.Apolo.Core.Biz
{
    public class LotacaoX
    {
        public string CodLotacao { get; set; }
        public string Lotacao { get; set; }
        public int Cod_tipo_usuario { get; set; }
        public int UsarPermissoesd { get; set; }
        public byte? CodTipoLotacao { get; set; }
        public int Status { get; set; }
        public bool Checked { get; set; }
        /// <summary>
        /// Internal setter: only code in the same assembly can assign this value.
        /// </summary>
        public double? Cod_escrivao { get; internal set; }
    }
}
