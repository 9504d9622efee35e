// Stand-in for SQL Server: the TDS listener (PRELOGIN, LOGIN7, SQLBatch, RPC, Transaction Manager, ATTENTION) in front of PostgreSQL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Programa
    {
        public static string PgConexao;

        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
            PgConexao = Environment.GetEnvironmentVariable("SQLSERVER_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=apolo;Pooling=true;Include Error Detail=true";
            var escuta = new TcpListener(IPAddress.Loopback, porta);
            escuta.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + porta);
            while (true)
            {
                var cliente = escuta.AcceptTcpClient();
                var t = new Thread(() => { try { new ConexaoTds(cliente).Rodar(); } catch (Exception e) { Log("conexao: " + e.Message); } finally { cliente.Close(); } });
                t.IsBackground = true;
                t.Start();
            }
        }

        public static bool Verbose = Environment.GetEnvironmentVariable("SQLSERVER_LOG") == "1";
        public static void Log(string s) { if (Verbose) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s); }
    }

    /// <summary>One client connection: reads TDS messages and answers them.</summary>
    public class ConexaoTds
    {
        readonly NetworkStream rede;
        int tamanhoPacote = 4096;
        Sessao sessao;

        public ConexaoTds(TcpClient c) { c.NoDelay = true; rede = c.GetStream(); }

        byte[] LerMensagem(out byte tipo, out byte status)
        {
            var ms = new MemoryStream();
            tipo = 0; status = 0; byte st0 = 0; bool primeiro = true;
            var cab = new byte[8];
            while (true)
            {
                if (!LerTudo(cab, 8)) return null;
                tipo = cab[0]; status = cab[1];
                if (primeiro) { st0 = cab[1]; primeiro = false; }
                int len = (cab[2] << 8) | cab[3];
                var corpo = new byte[len - 8];
                if (!LerTudo(corpo, corpo.Length)) return null;
                ms.Write(corpo, 0, corpo.Length);
                if ((status & 1) != 0) break;
            }
            status = st0;
            return ms.ToArray();
        }

        bool LerTudo(byte[] b, int n)
        {
            int lido = 0;
            while (lido < n) { int r = rede.Read(b, lido, n - lido); if (r <= 0) return false; lido += r; }
            return true;
        }

        void Enviar(byte tipo, byte[] dados)
        {
            int max = tamanhoPacote - 8, pos = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, dados.Length - pos);
                var p = new byte[n + 8];
                p[0] = tipo; p[1] = (byte)(pos + n >= dados.Length ? 1 : 0);
                // The two SPID bytes of every packet header stay zero here, where SQL Server puts
                // the session id of the connection in them.
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
                Buffer.BlockCopy(dados, pos, p, 8, n);
                rede.Write(p, 0, p.Length);
                pos += n;
            } while (pos < dados.Length);
        }

        readonly System.Collections.Concurrent.BlockingCollection<(byte tipo, byte status, byte[] msg)> fila = new System.Collections.Concurrent.BlockingCollection<(byte, byte, byte[])>();
        readonly object travaAtencao = new object();
        bool executando, atencao;

        /// <summary>Reads requests as they come, so an ATTENTION can cancel the query still running.</summary>
        void Ler()
        {
            try
            {
                while (true)
                {
                    var msg = LerMensagem(out var tipo, out var status);
                    if (msg == null) break;
                    Programa.Log("pacote 0x" + tipo.ToString("X2") + " status 0x" + status.ToString("X2"));
                    if (tipo == 0x06)
                        lock (travaAtencao)
                            if (executando) { atencao = true; sessao?.Cancelar(); continue; }
                    fila.Add((tipo, status, msg));
                }
            }
            catch (Exception) { }
            sessao?.Cancelar();   // the client went away: stop what it asked for
            fila.CompleteAdding();
        }

        public void Rodar()
        {
            new Thread(Ler) { IsBackground = true }.Start();
            foreach (var (tipo, status, msg) in fila.GetConsumingEnumerable())
            {
                lock (travaAtencao) executando = tipo != 0x06;
                var r = new Resposta();
                try
                {
                    if ((status & 0x08) != 0 && sessao != null) sessao.Reiniciar();
                    switch (tipo)
                    {
                        case 0x12: PreLogin(r); break;
                        case 0x10: Login(msg, r); break;
                        case 0x01: sessao.Batch(Resposta.Ucs2(msg, CabecalhosTotais(msg), msg.Length - CabecalhosTotais(msg)), r); break;
                        case 0x03: sessao.Rpc(msg, CabecalhosTotais(msg), r); break;
                        case 0x0E: Transacao(msg, r); break;
                        case 0x06: r.Done(0xFD, 0x20, 0, 0); break;
                        default: r.Erro(50000, "Tipo de pacote TDS nao suportado: " + tipo); r.Done(0xFD, 2, 0, 0); break;
                    }
                }
                catch (Exception e)
                {
                    Programa.Log("erro: " + e);
                    r = new Resposta(); r.Erro(50000, e.Message); r.Done(0xFD, 2, 0, 0);
                }
                lock (travaAtencao)
                {
                    if (atencao) { r.Done(0xFD, 0x20, 0, 0); atencao = false; }
                    executando = false;
                    sessao?.Cancelado(false);
                }
                Enviar(0x04, r.Bytes());
            }
            sessao?.Dispose();
        }

        static int CabecalhosTotais(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;

        void PreLogin(Resposta r)
        {
            // VERSION, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS, terminator
            var b = r.B;
            byte[] ops = { 0, 1, 2, 3, 4 }; int[] lens = { 6, 1, 1, 4, 1 };
            int off = ops.Length * 5 + 1;
            for (int i = 0; i < ops.Length; i++) { b.WriteByte(ops[i]); b.WriteByte((byte)(off >> 8)); b.WriteByte((byte)off); b.WriteByte(0); b.WriteByte((byte)lens[i]); off += lens[i]; }
            b.WriteByte(0xFF);
            b.Write(new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, 0, 6);
            b.WriteByte(2); b.WriteByte(0); b.Write(new byte[4], 0, 4); b.WriteByte(0);
        }

        /// <summary>
        /// Any LOGIN7 is accepted: the user name and password are never read or checked, where SQL
        /// Server authenticates the login and refuses a bad one.
        /// </summary>
        void Login(byte[] m, Resposta r)
        {
            string Campo(int pos) { int o = BitConverter.ToUInt16(m, pos), n = BitConverter.ToUInt16(m, pos + 2); return Resposta.Ucs2(m, o, n * 2); }
            int pacote = BitConverter.ToInt32(m, 8);
            string banco = Campo(68);
            // An empty database name falls back to a fixed name here, where SQL Server would open
            // the default database of the login.
            if (string.IsNullOrEmpty(banco)) banco = "Apolo";
            sessao = new Sessao(banco);
            r.EnvChange(1, banco, "master");
            r.EnvChangeBytes(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
            if (pacote >= 512 && pacote <= 32767) tamanhoPacote = pacote;
            r.EnvChange(4, tamanhoPacote.ToString(), "4096");
            // LOGINACK: interface 1, TDS 7.3B, "Microsoft SQL Server", version 10.50.1600 (LINQ to SQL picks its 2008 dialect from it)
            var a = new MemoryStream();
            a.WriteByte(1); a.Write(new byte[] { 0x73, 0x0B, 0x00, 0x03 }, 0, 4);
            Resposta.BVarChar(a, "Microsoft SQL Server"); a.Write(new byte[] { 10, 50, 0x06, 0x40 }, 0, 4);
            r.B.WriteByte(0xAD); r.U16((ushort)a.Length); a.WriteTo(r.B);
            r.Done(0xFD, 0, 0, 0);
        }

        void Transacao(byte[] m, Resposta r)
        {
            int p = CabecalhosTotais(m);
            int pedido = BitConverter.ToUInt16(m, p);
            // Request 9 (save transaction) is answered with a bare DONE and creates no savepoint,
            // where SQL Server would record one.
            if (pedido == 5) sessao.Iniciar(r);
            else if (pedido == 7) sessao.Confirmar(r);
            else if (pedido == 8) sessao.Desfazer(r);
            else if (pedido == 9) { }
            else { r.Erro(50000, "Pedido de transacao nao suportado: " + pedido); r.Done(0xFD, 2, 0, 0); return; }
            r.Done(0xFD, 0, 0, 0);
        }
    }

    /// <summary>Builds the token stream of one reply.</summary>
    public class Resposta
    {
        public MemoryStream B = new MemoryStream();
        public byte[] Bytes() => B.ToArray();
        public void U16(int v) { B.WriteByte((byte)v); B.WriteByte((byte)(v >> 8)); }
        public void I32(int v) { B.Write(BitConverter.GetBytes(v), 0, 4); }
        public void I64(long v) { B.Write(BitConverter.GetBytes(v), 0, 8); }

        public static string Ucs2(byte[] m, int o, int n) => Encoding.Unicode.GetString(m, o, n);
        public static void BVarChar(Stream s, string t) { t = t ?? ""; s.WriteByte((byte)t.Length); var b = Encoding.Unicode.GetBytes(t); s.Write(b, 0, b.Length); }
        public static void UsVarChar(Stream s, string t) { t = t ?? ""; s.WriteByte((byte)t.Length); s.WriteByte((byte)(t.Length >> 8)); var b = Encoding.Unicode.GetBytes(t); s.Write(b, 0, b.Length); }

        public void EnvChange(byte tipo, string novo, string velho)
        {
            var a = new MemoryStream(); a.WriteByte(tipo); BVarChar(a, novo); BVarChar(a, velho);
            B.WriteByte(0xE3); U16((int)a.Length); a.WriteTo(B);
        }

        public void EnvChangeBytes(byte tipo, byte[] novo, byte[] velho)
        {
            var a = new MemoryStream(); a.WriteByte(tipo); a.WriteByte((byte)novo.Length); a.Write(novo, 0, novo.Length); a.WriteByte((byte)velho.Length); a.Write(velho, 0, velho.Length);
            B.WriteByte(0xE3); U16((int)a.Length); a.WriteTo(B);
        }

        public void Done(byte token, int status, int cmd, long linhas)
        {
            B.WriteByte(token); U16(status); U16(cmd); I64(linhas);
        }

        public bool TemErro;
        public void Erro(int numero, string msg)
        {
            TemErro = true;
            var a = new MemoryStream();
            a.Write(BitConverter.GetBytes(numero), 0, 4); a.WriteByte(1); a.WriteByte(16);
            UsVarChar(a, msg); BVarChar(a, "APOLO"); BVarChar(a, ""); a.Write(BitConverter.GetBytes(1), 0, 4);
            B.WriteByte(0xAA); U16((int)a.Length); a.WriteTo(B);
        }
    }
}
