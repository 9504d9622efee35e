using System;
using System.Collections.Generic;

using System.Net.NetworkInformation;

namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Retry helpers that collect exceptions instead of throwing them.
    /// </summary>
    public static class QoS
    {
        /// <summary>
        /// Utiliza a logica de QoS para tentar executar uma ação, caso algo ocorra no meio da execução o metodo Error é disparado
        /// </summary>
        /// <param name="acao">codigo que deseja ser executado</param>
        /// <param name="error">action que é executado em caso de erro, o retorno é o numero de tentativas até o momento</param>
        /// <param name="times">quantidade de tentivas, o máximo, estando sucesso ou falha ele troca de estado quando tenta todas as quantidades</param>
        public static QoSResult TryExecute(Action<int> acao, Action<int> error, int times)
        {
            List<Exception> exceptions = new List<Exception>();
            int numberOfExecutions = 0;
            bool isSuccess = false;
            // The +1 here and the −1 before each call allow up to times + 1 attempts. acao
            // receives the remaining count, so times 3 gives calls with 3, 2, 1 and 0. Zero or
            // negative times still runs acao once.
            times += 1;
            do
            {
                try
                {
                    numberOfExecutions += 1;
                    times -= 1;
                    acao.Invoke(times);
                    isSuccess = true;
                    break;
                }
                catch (Exception ex)
                {
                    // error gets the 1-based attempt number before the exception is stored. An
                    // exception thrown by error itself leaves the method.
                    error.Invoke(numberOfExecutions);
                    exceptions.Add(ex);
                    continue;
                }
            } while (times > 0);
            // Exceptions also holds failures from attempts made before a success, so a non-empty
            // list does not imply IsFailed.
            return new QoSResult()
            {
                Exceptions = exceptions,
                IsFailed = !isSuccess,
                NumberOfExecutions = numberOfExecutions
            };
        }

        /// <summary>
        /// Utiliza a logica de QoS para tentar executar uma ação, caso algo ocorra no meio da execução o metodo Error é disparado
        /// </summary>
        /// <typeparam name="T">tipo de dado do retorno de acao</typeparam>
        /// <param name="acao">codigo que deseja ser executado</param>
        /// <param name="error">action que é executado em caso de erro, o retorno é o numero de tentativas até o momento</param>
        /// <param name="times">quantidade de tentivas, o máximo, estando sucesso ou falha ele troca de estado quando tenta todas as quantidades</param>
        public static QoSResult<T> TryExecute<T>(Func<int, T> acao, Action<int> error, int times)
        {
            List<Exception> exceptions = new List<Exception>();
            int numberOfExecutions = 0;
            bool isSuccess = false;
            // Result stays default(T) when every attempt fails.
            var result = default(T);

            times += 1;
            do
            {
                try
                {
                    numberOfExecutions += 1;
                    times -= 1;
                    result = acao.Invoke(times);
                    isSuccess = true;
                    break;
                }
                catch (Exception ex)
                {
                    error.Invoke(numberOfExecutions);
                    exceptions.Add(ex);
                    continue;
                }
            } while (times > 0);
            return new QoSResult<T>()
            {
                Exceptions = exceptions,
                IsFailed = !isSuccess,
                NumberOfExecutions = numberOfExecutions,
                Result = result,
            };

        }

        public class QoSResult
        {
            public QoSResult()
            {
                this.Exceptions = new List<Exception>();
            }
            public List<Exception> Exceptions { get; set; }

            public bool IsFailed { get; set; }
            public int NumberOfExecutions { get; set; }

            /// <summary>
            /// Runs acao synchronously whether or not IsFailed is set.
            /// </summary>
            public virtual void Continue(Action<QoSResult> acao)
            {
                acao.Invoke(this);
            }
        }
        public class QoSResult<T>
        {
            public T Result { get; set; }
            public QoSResult()
            {
                this.Exceptions = new List<Exception>();
            }
            public List<Exception> Exceptions { get; set; }

            public bool IsFailed { get; set; }
            public int NumberOfExecutions { get; set; }
            public void Continue(Action<QoSResult<T>> acao)
            {
                acao.Invoke(this);
            }
        }

        public static bool Ping(string ipComarca)
        {
            Ping x = new Ping();

            // Timeout is 20000 ms and only a Success reply counts. Errors such as an unresolvable
            // name come out of Send as exceptions rather than as false.
            return x.Send(ipComarca, 20000).Status == IPStatus.Success;
        }
    }
}
