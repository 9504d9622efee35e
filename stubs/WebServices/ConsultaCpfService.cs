// Stand-in for the Receita Federal CPF lookup served by the CNJ (ConsultarCPF, SOAP 1.1 with DataContract bodies): checks each CPF's check digits and looks it up among the people of dados.xml, answering with profile 1, 2 or 3 as the operation asks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Stubs.WebServices
{
    public class ConsultaCpfService
    {
        static readonly XNamespace Ns = "https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php";

        /// <summary>Campos de cada perfil, na ordem (Order) dos membros do contrato; perfil 2 e 3 acrescentam aos anteriores.</summary>
        static readonly string[][] Campos =
        {
            new[] { "CPF", "Nome", "SituacaoCadastral" },
            new[] { "NomeMae", "DataNascimento", "Sexo" },
            new[] { "Logradouro", "NumeroLogradouro", "Complemento", "Bairro", "CEP", "Municipio", "UF" },
        };

        readonly XElement dados;

        public ConsultaCpfService(XElement dados)
        {
            this.dados = dados;
        }

        public XElement Atender(XElement cabecalho, XElement operacao)
        {
            string op = operacao.Name.LocalName;
            if (!op.StartsWith("ConsultarCPFP"))
                throw new FalhaSoap("Operação " + op + " não atendida por este serviço.");
            int perfil = op["ConsultarCPFP".Length] - '0';
            if (Program.SoDigitos((string)operacao.Element(Ns + "CPFUsuario")).Length != 11)
                throw new FalhaSoap("CPF do usuário da consulta não informado.");

            var cpfs = ((string)operacao.Element(Ns + "ListaDeCPF") ?? "").Split(new[] { ',', ';', ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return new XElement(Ns + (op + "Response"),
                new XElement(Ns + (op + "Result"), cpfs.Select(c => Pessoa(Program.SoDigitos(c), perfil))));
        }

        XElement Pessoa(string cpf, int perfil)
        {
            var pessoa = dados.Elements("pessoa").FirstOrDefault(p => (string)p.Attribute("CPF") == cpf);
            var valores = new Dictionary<string, string> { { "CPF", cpf } };
            if (!CpfValido(cpf))
                valores["SituacaoCadastral"] = "CPF INVALIDO";
            else if (pessoa == null)
                valores["SituacaoCadastral"] = "CPF NAO ENCONTRADO";
            else
                foreach (var a in pessoa.Attributes())
                    valores[a.Name.LocalName] = a.Value;

            return new XElement(Ns + ("PessoaPerfil" + perfil),
                Campos.Take(perfil).SelectMany(x => x).Where(valores.ContainsKey).Select(c => new XElement(Ns + c, valores[c])));
        }

        static bool CpfValido(string cpf)
        {
            if (cpf.Length != 11 || cpf.Distinct().Count() == 1)
                return false;
            for (int n = 9; n <= 10; n++)
            {
                int soma = 0;
                for (int i = 0; i < n; i++)
                    soma += (cpf[i] - '0') * (n + 1 - i);
                int digito = soma * 10 % 11 % 10;
                if (digito != cpf[n] - '0')
                    return false;
            }
            return true;
        }
    }
}
