/*
 * Holds static rules for movements (andamentos) that compare a movement or process with the
 * logged-in user's state in ApoloApp. MostrarAndamento decides whether a movement is visible.
 * ProcessoSomenteLeitura decides whether a process is read-only. ObterLotacaoInclusaoAndamento
 * picks the unit code to record with a new movement. ChecarTipoAndamento validates a movement
 * type; on rejection it returns false and explains why through messageOut, or through vRotina for
 * archived processes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALNOBEX.Apolo.Lib.Helper
{
    using TALNOBEX.Apolo.Core.Biz;
    using TALNOBEX.Apolo.Core.Data;
    using TALNOBEX.Apolo.Core.Entidades;

    public class AndamentoHelper
    {
        public static bool MostrarAndamento(string vcod_lotacao, int vcod_usuario, byte? vsegredo, bool confirmado, bool mostrarTodos)
        {
            var exibir = true;
            // A null vsegredo compares false, so it never hides a movement. Any secrecy above zero
            // hides the movement only when both the unit and the user differ from the logged-in
            // ones.
            if (vsegredo > 0 && vcod_lotacao != ApoloApp.CodigoLotacao && vcod_usuario != ApoloApp.CodigoUsuario)
                return false;
            // Secrecy levels 3 and 4 limit visibility to listed user types. For example, level 3
            // is shown to types 3, 10 and 11. Other levels fall through to the confirmation check.
            if (vsegredo == 3)
                return new int[] { 3, 10, 11 }.Contains(ApoloApp.CodTipoUsuario);
            else if (vsegredo == 4)
                return new int[] { 10, 11 }.Contains(ApoloApp.CodTipoUsuario);
            else if (!confirmado)
                return vcod_usuario == ApoloApp.CodigoUsuario || mostrarTodos;
            return exibir;
        }

        public static bool ProcessoSomenteLeitura(TALNOBEX.Apolo.Core.Biz.DadosProcesso processo)
        {
            // Returns true only when the process belongs to another unit, the user is not
            // CORREGEDOR, and the process is not addressed to a USUARIO destination whose code
            // matches CodLotacaoReal.
            if (processo.Cod_lotacao != ApoloApp.CodigoLotacao && ApoloApp.CodTipoUsuario != (int)TiposUsuario.CORREGEDOR)
                return (processo.Tipo_Destinatario != (int)TiposDestinatario.USUARIO || processo.Cod_Destinatario != ApoloApp.CodLotacaoReal);
            return false;
        }

        public static string ObterLotacaoInclusaoAndamento(short grupoAndamento, string codLotacaoProc, string codLotacaoEspecializada)
        {
            var acoesOrigem = new int[] { 31, 32, 41, 42, 51, 52, 61, 62, 63, 85 };

            // The MESA_DISTRIBUIDORA check comes first, so such users always record the process
            // unit whatever the group.
            if (ApoloApp.CodTipoLotacao == (int)TipoLotacao.MESA_DISTRIBUIDORA)
                return codLotacaoProc;

            // For groups 1 up to ALTERACAO_VINCULO_EXPEDIENTE the process unit is used, and an
            // empty code is turned into null.
            if (grupoAndamento > 0 && grupoAndamento <= (int)GrupoAndamento.ALTERACAO_VINCULO_EXPEDIENTE)
            {
                if (string.IsNullOrEmpty(codLotacaoProc))
                    return null;
                return codLotacaoProc;
            }

            if (!string.IsNullOrEmpty(codLotacaoEspecializada) && ApoloApp.CodigoLotacao == codLotacaoEspecializada)
                return codLotacaoEspecializada;

            // Groups listed in acoesOrigem use the process unit. Any other case falls back to the
            // logged-in unit.
            if (acoesOrigem.Contains(grupoAndamento))
                return codLotacaoProc;

            return ApoloApp.CodigoLotacao;
        }

        public static bool ChecarTipoAndamento(Tipo_de_andamento tipo, DateTime dataAndamento, string lotacaoProcesso, int grupoAndamentoBaixa, ref string vRotina, ref string messageOut)
        {
            if (tipo.bloquear_andamento)
            {
                var escaninho = BizPadroes.GetEscaninhoXAndamento(tipo.Cod_tipo_andamento);
                messageOut = "Tipo de andamento bloqueado para andamentos novos.";
                // If the blocked type has linked pigeonholes (escaninhos), the generic message is
                // replaced with one asking the user to switch to the matching pigeonhole.
                if (escaninho.Count() > 0)
                {
                    messageOut = "Andamento de localização bloqueado para nova movimentação. Por favor, promova a troca para o escaninho correspondente";                   
                }
                return false;
            }
            // A null group becomes 0, which is rejected further down.
            int grupo_andamento = tipo.Cod_grupo_andamento.GetValueOrDefault();
            // Groups 1..30 are opening or closing groups, allowed only when the file has a unit
            // and the date equals the current date.
            if (Enumerable.Range(1, 30).Contains(grupo_andamento))
            {
                if (string.IsNullOrEmpty(lotacaoProcesso))
                {
                    messageOut = "Andamentos de abertura ou de baixa somente podem ser dados em processos que já foram distribuídos";
                    return false;
                }
                if (BizPadroes.GetDataHora().Date != dataAndamento.Date)
                {
                    messageOut = "Andamentos de abertura ou de baixa não podem ser dados em data difente da atual.";
                    return false;
                }
            }
            if (tipo.Automatico)
            {
                messageOut = "Tipo de andamento automático. Somente gerado pelo próprio sistema.";
                return false;
            }
            // Group 1 passes the range check above but is still rejected here.
            if (grupo_andamento == 1 || grupo_andamento == 0)
            {
                messageOut = "Tipo de andamento bloqueado para andamentos novos.";
                return false;
            }
            if (!ApoloApp.PermissoesUsuario.Contains((int)Acesso.ANDAMENTO_ESPECIALIZADA) && new[] { 41, 42, 61, 62, 63, 85 }.Contains(grupo_andamento))
            {
                messageOut = "Este tipo de andamento não é permitido para o tipo de usuário logado";
                return false;
            }
            // A process at baixa group 21 or 26 sets vRotina to "Arquivado" and returns false with
            // messageOut left unchanged.
            if (new int[] { 21, 26 }.Contains(grupoAndamentoBaixa))
            {
                vRotina = "Arquivado";
                return false;
            }
            // Enumerable.Range(20, 10) is 20 to 29, so, for example, baixa group 22 with movement
            // group 25 is rejected.
            if (Enumerable.Range(20, 10).Contains(grupoAndamentoBaixa) && Enumerable.Range(20, 10).Contains(grupo_andamento))
            {
                messageOut = "Andamentos de baixa somente podem ser dados em processos que ainda não foram baixados.";
                return false;
            }
            // Range(1, 10) is 1 to 10 and Range(1, 20) is 1 to 20. For example, baixa group 5 with
            // movement group 12 is rejected.
            if (Enumerable.Range(1, 10).Contains(grupoAndamentoBaixa) && Enumerable.Range(1, 20).Contains(grupo_andamento))
            {
                messageOut = "Andamentos de abertura somente podem ser dados em processos que estão baixados.";
                return false;
            }
            return true;
        }
    }
}
