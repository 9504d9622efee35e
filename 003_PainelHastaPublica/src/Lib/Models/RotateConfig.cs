using System;

namespace PainelHastaPublica.Lib.Models
{
    /// <summary>
    /// Configurações girar elementos
    /// </summary>
    public class RotateConfig
    {
        /// <summary>
        /// Offset units per second. Each tick moves OffsetPerSecond * MillisecondsPerTick / 1000,
        /// so 30 * 50 / 1000 = 1.5.
        /// </summary>
        public double OffsetPerSecond { get; set; }

        /// <summary>
        /// Define a rotação esta invertida ou o scroll esta passando do tamanho maximo
        /// </summary>
        public bool IsReverse { get; set; }

        /// <summary>
        /// Tempo entre cada movimento
        /// </summary>
        public double MillisecondsPerTick { get; set; }

        /// <summary>
        /// Tempo em que o scroll fica parado
        /// </summary>
        public int StopSeconds { get; set; }

        /// <summary>
        /// Indica se o scroll pode voltar
        /// </summary>
        public bool CanReverse { get; set; }
        
        /// <summary>
        /// Auxiliar para logic do stop
        /// </summary>
        private Boolean lastReverseState { get; set; }

        /// <summary>
        /// Faz controle dos segundos em que o scroll passou parado
        /// </summary>
        private double secondsStoped;

        public RotateConfig()
        {
            // With 50 ms ticks, a one-second stop holds the position for 20 ticks at each turn.
            StopSeconds = 1;
            IsReverse = false;
            MillisecondsPerTick = 50;
            OffsetPerSecond = 30; // * (50/1000) = 1,5
            CanReverse = true;
        }

        /// <summary>
        /// Calcula quanto deve mover no eixo referente ao proximo tick do clock.
        /// </summary>
        public double GetOffsetPerTick(Double atualScroll)
        {
            // Returns the next position, not only the step. At 100 with the defaults, this gives
            // 101.5 going forward and 98.5 in reverse.
            return atualScroll + (OffsetPerSecond * (MillisecondsPerTick / 1000)) * (IsReverse ? -1 : 1);
        }

        /// <summary>
        /// Resolve se deve ir prafrente ou pra trás! Computa os segundos que ficou parado  e retorna o valor onde o scroll deve estar.
        /// </summary>
        /// <param name="atualScroll">Valor atual do scroll</param>
        /// <param name="maxValue">Valor maximo que o scroll pode girar</param>
        public double ResolveValue(Double atualScroll, Double maxValue)
        {
            // Holds position after a change of direction until StopSeconds have built up. With
            // StopSeconds 0 this is never true, so turns happen without a pause.
            if (lastReverseState != IsReverse && secondsStoped < StopSeconds)
            {
                // Counts ticks, not wall time, so a late timer makes the pause last longer.
                secondsStoped += MillisecondsPerTick / 1000;
                if (secondsStoped >= StopSeconds)
                {
                    lastReverseState = IsReverse;
                    secondsStoped = 0;
                }
                return atualScroll;
            }

            // Runs after the pause. With CanReverse false, reaching the end jumps back to 0
            // instead of scrolling back.
            if (!CanReverse && IsReverse)
            {
                IsReverse = false;
                return 0;
            }
      
            #region Preciso Busar o valor Maximo que o Scroll pode chegar, e zerar.
            //Scroll com valor minimo já
            if (IsReverse && atualScroll <= 0)
            {
                //Faz scroll girar para baixo!
                IsReverse = false;
                // A turn returns the position unchanged, so the new direction and its pause take
                // effect on the next tick.
                return atualScroll;
            }

            //Primeiro deixa ir alem, para mostrar a ponta do elemento
            if (!IsReverse && atualScroll >= maxValue )
            {
                //Vai passar do valor máximo, inverte o giro
                IsReverse = true;
                // When the content fits (maxValue 0), the direction keeps flipping while the
                // offset stays at 0.
                return atualScroll;
            }
            #endregion

            //Faz as contas se o movimento esta indo para cima ou baixo
            return GetOffsetPerTick(atualScroll);
        }
    }
}
