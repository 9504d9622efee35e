/*
 * Builds signature text for generated documents: a signer's name and role, looked up by a
 * signature type code and a signer code, plus extra signatures carried in the document's
 * Complemento string. Complemento is read as '|'-separated entries, and each entry is a
 * ';'-separated field list whose first field decides how the entry is used. Results leave in two
 * ways: as returned strings, and as placeholder values written through DocumentoHelper.Atualiza,
 * some to the Expedidor passed in and some to the shared ApoloApp.bOExpedidor. SetAssinaturas
 * renders the extra signatures into a two-column Aspose.Words table and stores it as RTF under
 * "_assinatura2_".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using System.IO;
using Aspose.Words;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Lib.Helper;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    /// <summary>
    /// Static helpers with no state of their own; everything they change lives on the Expedidor
    /// passed in or on ApoloApp.bOExpedidor.
    /// </summary>
    public class AssinaturaHelper
    {

        /// <summary>
        /// Returns "name, role" for a signature type: 1 looks up a judge, 2 an entity, 3 a user. A
        /// null type or any other value leaves both parts empty, giving ", ". A null code is turned
        /// into 0 by GetValueOrDefault before each lookup.
        /// </summary>
        internal static string GetAssinaturaDocumento(int? codAssinatura, int? tipoAssinatura)
        {
            string nomeAssinatura = "";
            string cargoAssinatura = "";
            if (tipoAssinatura.HasValue)
            {
                switch (tipoAssinatura.Value)
                {
                    case 2: //Gestor
                        var go = BizExpedicao.GetEntidadeByCodigo(codAssinatura.GetValueOrDefault());
                        // This default role is kept when no entity is found, so the result is then
                        // ", Gestor(a) Judiciário(a)".
                        cargoAssinatura = "Gestor(a) Judiciário(a)";
                        if (go != null)
                        {
                            nomeAssinatura = go.Nome_entidade.Capitalize();
                            cargoAssinatura = go.Tipo_entidade;
                        }
                        break;
                    case 1: //Juiz
                        // The judge lookup returns a sequence and only its first match is used;
                        // with no match both parts stay empty.
                        var ju = BizPadroes.GetJuizByCodigo(codAssinatura.GetValueOrDefault()).FirstOrDefault();
                        if (ju != null)
                        {
                            nomeAssinatura = ju.Nome_juiz;
                            cargoAssinatura = ju.Cargo;
                        }
                        break;
                    case 3: //Servidor
                        var usuario = BizExpedicao.GetUsuario(codAssinatura.GetValueOrDefault()).FirstOrDefault();
                        // FirstOrDefault can return null here; with no user both parts stay empty.
                        if (usuario == null)
                            break;
                        // For an officer user type, the name comes from the officer record found
                        // by the user's Matricula; for every other user type, it comes from the
                        // entity found by Matricula. A missing Matricula is searched as 0.
                        if (usuario.Cod_Tipo_usuario == (int)BizApolo.TipoUsuario.Oficial_Justica)
                        {
                            var oficial = BizExpedicao.GetOficialJusticabyMatricula(usuario.Matricula.GetValueOrDefault()).FirstOrDefault();
                            if (oficial != null)
                            {
                                nomeAssinatura = oficial.Nome_oficial_justica;
                            }
                        }
                        else
                        {
                            var entidade = BizExpedicao.GetEntidadeByMatricula(usuario.Matricula.GetValueOrDefault());
                            if (entidade != null)
                            {
                                nomeAssinatura = entidade.Nome_Entidade;
                            }
                        }
                        // The role is taken from the entity type matching the user's type code,
                        // whichever branch supplied the name.
                        cargoAssinatura = BizPadroes.GetTipoEntidade(usuario.Cod_Tipo_usuario.GetValueOrDefault()).FirstOrDefault().Tipo_Entidade;
                        break;
                }
            }

            // Only the name goes through Capitalize; the role is appended as the lookup returned
            // it.
            return nomeAssinatura.Capitalize() + ", " + cargoAssinatura;
        }

        /// <summary>
        /// Collects extra signatures from Complemento entries whose first field is "11". Judge and
        /// Gestor entries go under fixed keys and are also written at once into their placeholders
        /// as left-aligned RTF. Any other non-empty entry is numbered. Example: "11;Maria\nJuíza de
        /// Direito | 11;Ana\nEscrivã | 5;x" gives AssinaturaJuiz = "Maria\nJuíza de Direito" (its
        /// lowercase contains "juíz") and Assinatura1 = "Ana\nEscrivã". The "5" entry is ignored.
        /// </summary>
        private static Dictionary<string, string> GetOutrasAssinaturas(Expedidor boExpedidor)
        {
            string complemento = boExpedidor.EDocumento.Complemento;
            var outrasAssinaturas = new Dictionary<string, string>();

            // Numbering for the generic keys starts at 1 and only advances when a generic entry is
            // added.
            var cont = 1;

            const string BREAKLINE_NORMAL = "\n";

            // RTF paragraph control word followed by CRLF; it replaces each "\n" so multi-line
            // signatures keep their line breaks inside the RTF placeholders.
            const string BREAKLINE_RTF = "\\par\r\n";

            if (!string.IsNullOrEmpty(complemento))
            {
                // Each entry is trimmed so that spaces around '|' do not stop the "11" comparison
                // from matching.
                var assinaturas = complemento.Split('|').Select(x => x.Trim()).ToList();
                assinaturas.ForEach(ass =>
                {
                    var item = ass.Split(';').Select(x => x.Trim()).OfType<string>().ToList();
                    if (item[0].ToString() == "11")
                    {
                        // The judge test is case-insensitive and accepts both spellings, but the
                        // Gestor test below is case-sensitive. A repeated judge or Gestor entry
                        // replaces the earlier one.
                        if (item[1].ToString().ToLower().Contains("juiz") || item[1].ToString().ToLower().Contains("juíz"))
                        {
                            var assinatura = item[1];
                            outrasAssinaturas["AssinaturaJuiz"] = assinatura;

                            // Besides being returned, the judge text is written straight to
                            // "_assinaturaJuiz_" on boExpedidor, so this takes effect even if the
                            // caller later returns early.
                            DocumentoHelper.Atualiza(boExpedidor, "_assinaturaJuiz_",
                                AsposeHelper.GerarRtfAlinhado(assinatura.Replace(BREAKLINE_NORMAL, BREAKLINE_RTF), "L"));
                        }
                        else if (item[1].ToString().Contains("Gestor"))
                        {
                            var assinatura = item[1];
                            outrasAssinaturas["AssinaturaGestor"] = assinatura;

                            DocumentoHelper.Atualiza(boExpedidor, "_assinaturaGestor_",
                                AsposeHelper.GerarRtfAlinhado(assinatura.Replace(BREAKLINE_NORMAL, BREAKLINE_RTF), "L"));
                        }
                        else if (!string.IsNullOrEmpty(item[1]))
                        {
                            var assinatura = item[1].ToString();
                            // Add would throw on a duplicate key, but cont grows with every
                            // generic entry, so these keys stay distinct.
                            outrasAssinaturas.Add("Assinatura" + cont.ToString(), assinatura);
                            cont += 1;
                        }
                    }
                });
            }
            return outrasAssinaturas;
        }

        /// <summary>
        /// Writes the extra signatures from Complemento into "_assinatura2_" as an RTF table with
        /// two signatures per row. Judge entries also fill the judge placeholders on the way.
        /// </summary>
        public static void SetAssinaturas(Expedidor boExpedidor)
        {

            // The Aspose license is applied before the first Aspose Document is created.
            LicenseHelper.setLic();

            var doc = new Document();
            var documentBuilder = new DocumentBuilder(doc);

            Dictionary<string, string> outrasAssinaturas = GetOutrasAssinaturas(boExpedidor);

            // With no extra signatures the method leaves "_assinatura2_" unchanged and builds no
            // table.
            if (outrasAssinaturas.Count() == 0)
                return;
            //inicia a tabela
            documentBuilder.StartTable();

            // These formats are set before the first InsertCell, so every cell inherits them: no
            // borders, no side padding, 260 points wide, Arial 10.5, with rows centred.
            documentBuilder.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.None;
            documentBuilder.CellFormat.RightPadding = 0;
            documentBuilder.CellFormat.LeftPadding = 0;
            documentBuilder.CellFormat.Width = 260;
            documentBuilder.Font.Size = 10.5;
            documentBuilder.Font.Name = "Arial";
            documentBuilder.RowFormat.Alignment = Aspose.Words.Tables.RowAlignment.Center;

            // contColuna is the 1-based column of the next cell. After the second cell it is reset
            // to 0 and then incremented, so the next cell starts a new row at column 1.
            int contColuna = 1;

            foreach (var assinatura in outrasAssinaturas)
            {

                // The judge entry is split at its first newline into name (first line) and role
                // (second line). Those values go to ApoloApp.bOExpedidor placeholders and to
                // "_juizVara_" on boExpedidor. The entry is still also placed in the table below.
                if (assinatura.Key == "AssinaturaJuiz")
                {
                    var nomeJuiz = "";
                    var cargoJuiz = "";
                    var assinaturaTemp = assinatura.Value.Split('\n').ToList();
                    if (assinaturaTemp.Count > 0)
                        nomeJuiz = assinaturaTemp[0];
                    if (assinaturaTemp.Count > 1)
                        cargoJuiz = assinaturaTemp[1];

                    var tipoJuiz = boExpedidor.ConfigExpedidor;

                    DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "_nomeJuiz_", nomeJuiz);
                    DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "NomeJuiz", nomeJuiz);
                    DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "CargoJuiz", cargoJuiz);
                    DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "_cargoJuiz_", cargoJuiz);



                    GetVariavelJuizVara(boExpedidor, nomeJuiz, cargoJuiz);
                }

                // Empty values are skipped so they do not take up a column.
                if (!string.IsNullOrEmpty(assinatura.Value))
                {
                    documentBuilder.InsertCell();
                    //Escreve na celula
                    documentBuilder.Write(assinatura.Value);

                    //Quebras de linha em assinaturas 
                    for (var x = 0; x <= 2; x++) documentBuilder.Writeln();

                    // Trace with three signatures: cell 1 (col 1→2), cell 2 ends the row (col
                    // 0→1), cell 3 (col 1→2). The check after the loop then closes the last row.
                    // With two signatures the row closes inside the loop and the final check sees
                    // 1.
                    if (contColuna == 2)
                    {
                        documentBuilder.EndRow();
                        contColuna = 0;
                    }

                    contColuna += 1;
                }
            }

            // Closes a final row that holds a single cell, which happens when the number of
            // non-empty signatures is odd.
            if (contColuna == 2)
            {
                documentBuilder.EndRow();
            }

            documentBuilder.EndTable();

            // The document is saved as RTF into memory. Its bytes are decoded with
            // Encoding.Default, the process's default code page, and stored as text in
            // "_assinatura2_".
            var outStream = new MemoryStream();
            doc.Save(outStream, Aspose.Words.SaveFormat.Rtf);
            DocumentoHelper.Atualiza(boExpedidor,
                "_assinatura2_", System.Text.Encoding.Default.GetString(outStream.ToArray()), false);

        }


        /// <summary>
        /// Returns {name, role} for a type and code, without touching the Expedidor. Types 1 and 7
        /// use a judge, 2 an entity, 3 a user and 4 a user plus Complemento. Any other type yields
        /// two empty strings. The name is capitalized only in the Gestor case.
        /// </summary>
        public static string[] GetAssinaturaDocumento(int tipoAssinatura, int codAssinatura, string complemento)
        {
            string nomeAssinatura = "";
            string cargoAssinatura = "";
            bool convocado = false;
            // verifica se há assinaturas
            switch (tipoAssinatura)
            {
                case 1: //Juiz
                    var ju = BizPadroes.GetJuizByCodigo(codAssinatura).FirstOrDefault();
                    if (ju != null)
                    {
                        nomeAssinatura = ju.Nome_juiz;
                        cargoAssinatura = ju.Cargo;
                        if (convocado)
                        {
                            cargoAssinatura = "Juiz de Direito convocado-Mutirão Carcerário CNJ";
                        }
                    }
                    break;
                case 2: //Gestor
                    var go = BizExpedicao.GetEntidadeByCodigo(codAssinatura);
                    cargoAssinatura = "Gestor(a) Judiciário(a)";
                    if (go != null)
                    {
                        nomeAssinatura = go.Nome_entidade.Capitalize();
                        cargoAssinatura = go.Tipo_entidade;
                    }
                    break;
                case 3: //Servidor
                    var usuario = BizExpedicao.GetUsuario(codAssinatura).FirstOrDefault();
                    if (usuario == null)
                        break;
                    // Same officer/entity split as the nullable overload, with the role taken from
                    // the user's entity type.
                    if (usuario.Cod_Tipo_usuario == (int)BizApolo.TipoUsuario.Oficial_Justica)
                    {
                        nomeAssinatura = BizExpedicao.GetOficialJusticabyMatricula(usuario.Matricula.GetValueOrDefault()).FirstOrDefault().Nome_oficial_justica;
                    }
                    else
                    {
                        nomeAssinatura = BizExpedicao.GetEntidadeByMatricula(usuario.Matricula.GetValueOrDefault()).Nome_Entidade;
                    }
                    cargoAssinatura = BizPadroes.GetTipoEntidade(usuario.Cod_Tipo_usuario.GetValueOrDefault()).FirstOrDefault().Tipo_Entidade;
                    break;
                // Name and role come from the user's entity first. Then every Complemento entry
                // starting with "21" replaces the name, and the last one wins: "21;A | 21;B"
                // leaves "B" with the looked-up role.
                case 4: //CNGC
                    var servidor = BizExpedicao.GetUsuario(codAssinatura).FirstOrDefault();
                    nomeAssinatura = BizExpedicao.GetEntidadeByMatricula(servidor.Matricula.GetValueOrDefault()).Nome_Entidade;
                    cargoAssinatura = BizPadroes.GetTipoEntidade(servidor.Cod_Tipo_usuario.GetValueOrDefault()).FirstOrDefault().Tipo_Entidade;

                    var variaveisrCargo = complemento;
                    if (!string.IsNullOrEmpty(variaveisrCargo))
                    {
                        var cargo = variaveisrCargo.Split('|').Select(x => x.Trim()).ToList();
                        cargo.ForEach(car =>
                        {
                            var item = car.Split(';').Select(x => x.Trim()).OfType<string>().ToList();
                            if (item[0].ToString() == "21")
                            {
                                nomeAssinatura = item[1];
                            }
                        });
                    }

                    break;
                // Like type 1, but the situação entries in complemento are also applied to the
                // ApoloApp.bOExpedidor judge placeholders. The suffix added there stays inside
                // that method's parameter, so the returned role is the plain judge role.
                case 7: //Juiz
                    var juiz = BizPadroes.GetJuizByCodigo(codAssinatura).FirstOrDefault();
                    if (juiz != null)
                    {
                        nomeAssinatura = juiz.Nome_juiz;
                        cargoAssinatura = juiz.Cargo;
                        if (convocado)
                        {
                            cargoAssinatura = "Juiz de Direito convocado-Mutirão Carcerário CNJ";
                        }
                        GetVariavelJuizVara(complemento, nomeAssinatura, cargoAssinatura);
                    }
                    break;
            }
            return new string[] { nomeAssinatura, cargoAssinatura };
        }

        /// <summary>
        /// Builds the RTF signature block for the current document. It reads the type and code from
        /// the document, or from ApoloApp.AssinaturasEAtos when the document has no ID yet. For
        /// types 1–4 it returns name, role, an optional lower line and an optional
        /// digital-signature note, joined by RTF paragraph breaks; any other type returns only the
        /// name. It also fills judge placeholders and AssinaturaEletronica.
        /// </summary>
        public static string GetAssinaturaDocumento(Expedidor boExpedidor)
        {
            string nomeAssinatura = "";
            string cargoAssinatura = "";
            string cargoBaixoAssinatura = "";
            bool convocado = false;

            //documento
            var documento = boExpedidor.EDocumento;

            //IDTipoAssinatura
            var tipoDocAssinatura = documento.IDTipoAssinatura ?? 0;
            var codigoAssinatura = documento.CodUsuarioAssinou ?? 0;
            var tipo_processo = boExpedidor.TipoProcesso.Tipo_processo;
            var processo = boExpedidor.Processo;
            var tipo_jurisdicao = processo.Cod_tipo_feito ?? 0;
            // An existing "_assinaturaDigital_" value wins. Only when it is empty and Complemento
            // contains the substring "assinaturaDigital" is the fixed note used.
            var assinaturaDigital = DocumentoHelper.GetValue(boExpedidor, "_assinaturaDigital_");

            if (string.IsNullOrEmpty(assinaturaDigital) && !string.IsNullOrEmpty(boExpedidor.EDocumento.Complemento) && boExpedidor.EDocumento.Complemento.Contains("assinaturaDigital"))
            {
                assinaturaDigital = "Documento Assinado Eletronicamente";
            }

            // Ensures the Contains check in the Gestor branch never runs on null.
            if (tipo_processo == null)
            {
                tipo_processo = "";
            }

            // An ID of 0 means the document has no stored expedition record, so the signature
            // chosen in the application state is used instead of the document's own fields.
            if (boExpedidor.EDocumento.IDExpedicaoDocumento == 0)
            {
                tipoDocAssinatura = ApoloApp.AssinaturasEAtos.TipoAssinatura;
                codigoAssinatura = ApoloApp.AssinaturasEAtos.CodigoAssinatura;
            }

            // verifica se há assinaturas
            switch (tipoDocAssinatura)
            {
                case 2: //Gestor
                    var go = BizExpedicao.GetEntidadeByCodigo(codigoAssinatura);
                    cargoAssinatura = "Gestor(a) Judiciário(a)";
                    if (go != null)
                    {
                        nomeAssinatura = go.Nome_entidade.Capitalize();
                        cargoAssinatura = go.Tipo_entidade;
                    }
                    
                    // A non-empty descricaoGestor in the configuration overrides the role taken
                    // from the entity.
                    var config = boExpedidor.ConfigExpedidor;
                    if (!string.IsNullOrEmpty(config.descricaoGestor))
                    {
                        cargoAssinatura = config.descricaoGestor;
                    }

                    // The lower line is chosen in order: "Infancia" in the process type, otherwise
                    // Civel or Criminal; then the Juizado checks overwrite it. Example: a Civel
                    // Juizado process whose type contains "Infancia" ends with "Autorizado art.
                    // 971/CNGC".
                    if (tipo_processo.Contains("Infancia"))
                    {
                        cargoBaixoAssinatura = "Autorizado art. 783/CNGC";
                    }
                    else
                    {
                        if (tipo_jurisdicao == (int)BizApolo.Tipo_de_Jurisdicao.Civel)
                        {
                            cargoBaixoAssinatura = "Autorizado art. 1.686/CNGC";
                        }
                        else if (tipo_jurisdicao == (int)BizApolo.Tipo_de_Jurisdicao.Criminal)
                        {
                            cargoBaixoAssinatura = "Autorizado art. 1.205/CNGC";
                        }
                    }

                    if (tipo_jurisdicao == (int)BizApolo.Tipo_de_Jurisdicao.Civel && boExpedidor.Processo.Juizado)
                    {
                        cargoBaixoAssinatura = "Autorizado art. 971/CNGC";
                    }
                    if (tipo_jurisdicao == (int)BizApolo.Tipo_de_Jurisdicao.Criminal && boExpedidor.Processo.Juizado)
                    {
                        cargoBaixoAssinatura = "Autorizado art. 988/CNGC";
                    }

                    if (convocado)
                    {
                        cargoAssinatura = "Gestor Judicial convocado";
                        cargoBaixoAssinatura = "Mutirão Carcerário CNJ";
                    }

                    break;
                case 1: //Juiz
                    var ju = BizPadroes.GetJuizByCodigo(codigoAssinatura).FirstOrDefault();
                    if (ju != null)
                    {
                        nomeAssinatura = ju.Nome_juiz;
                        cargoAssinatura = ju.Cargo;
                        if (convocado)
                        {
                            cargoAssinatura = "Juiz de Direito convocado-Mutirão Carcerário CNJ";
                        }
                        // cargoAssinatura is passed by value, so the situação suffix that
                        // GetVariavelJuizVara appends only reaches its own placeholders. The
                        // values written below carry the plain role.
                        GetVariavelJuizVara(boExpedidor, nomeAssinatura, cargoAssinatura);
                        DocumentoHelper.Atualiza(boExpedidor, "Nome_Juiz", nomeAssinatura);
                        DocumentoHelper.Atualiza(boExpedidor, "Tipo_Juiz", cargoAssinatura);
                        DocumentoHelper.Atualiza(boExpedidor, "NomeJuiz", nomeAssinatura);
                        DocumentoHelper.Atualiza(boExpedidor, "CargoJuiz", cargoAssinatura);
                        DocumentoHelper.Atualiza(boExpedidor, "CodJuiz", ju.Cod_juiz.ToString());
                        DocumentoHelper.Atualiza(boExpedidor, "NomeJuiz", nomeAssinatura);
                        DocumentoHelper.Atualiza(boExpedidor, "TipoJuiz", cargoAssinatura);
                    }
                    break;
                case 3: //Servidor
                    var usuario = BizExpedicao.GetUsuario(codigoAssinatura).FirstOrDefault();
                    if (usuario == null)
                        break;
                    if (usuario.Cod_Tipo_usuario == (int)BizApolo.TipoUsuario.Oficial_Justica)
                    {
                        nomeAssinatura = BizExpedicao.GetOficialJusticabyMatricula(usuario.Matricula.GetValueOrDefault()).FirstOrDefault().Nome_oficial_justica;
                    }
                    else
                    {
                        nomeAssinatura = BizExpedicao.GetEntidadeByMatricula(usuario.Matricula.GetValueOrDefault()).Nome_Entidade;
                    }
                    cargoAssinatura = BizPadroes.GetTipoEntidade(usuario.Cod_Tipo_usuario.GetValueOrDefault()).FirstOrDefault().Tipo_Entidade;
                    break;
                // The user lookup runs only for a positive code. Any "21" entry in Complemento
                // still replaces the name, so a code of 0 can still produce a name.
                case 4: //CNGC
                    if (codigoAssinatura > 0)
                    {
                        var servidor = BizExpedicao.GetUsuario(codigoAssinatura).FirstOrDefault();
                        nomeAssinatura = BizExpedicao.GetEntidadeByMatricula(servidor.Matricula.GetValueOrDefault()).Nome_Entidade;
                        cargoAssinatura = BizPadroes.GetTipoEntidade(servidor.Cod_Tipo_usuario.GetValueOrDefault()).FirstOrDefault().Tipo_Entidade;
                    }

                    var variaveisrCargo = boExpedidor.EDocumento.Complemento;
                    if (!string.IsNullOrEmpty(variaveisrCargo))
                    {
                        var cargo = variaveisrCargo.Split('|').Select(x => x.Trim()).ToList();
                        cargo.ForEach(car =>
                        {
                            var item = car.Split(';').Select(x => x.Trim()).OfType<string>().ToList();
                            if (item[0].ToString() == "21")
                            {
                                nomeAssinatura = item[1];
                            }
                        });
                    }

                    break;
            }

            // The same RTF paragraph break that GetOutrasAssinaturas uses.
            var BREAKLINE_RTF = @"\par" + "\r\n";

            // When the document is linked to a compliance key, AssinaturaEletronica is built from
            // the short date in the current culture and the name, role and lower line. The lower
            // line is added here before it gets its RTF break prefix, which is applied further
            // down.
            int id = boExpedidor.EDocumento.ChaveCumprimento ?? 0;
            if (id > 0)
            {
                var andamento = BizApolo.GetAndamentoByChave(id).FirstOrDefault();
                var arrayDataAssinatura = andamento.Assinatura_digital_pkcs7_d;
                boExpedidor.AssinaturaEletronica = string.Format("Documento Expedido em {0}, assinado eletronicamente por: {1}, {2}, {3}",
                    boExpedidor.EDocumento.DataExpedicao.ToShortDateString(),
                    nomeAssinatura.Capitalize(),
                    cargoAssinatura,
                    cargoBaixoAssinatura);
            }

            var assinatura = new int[] { 1, 2, 3, 4 };

            // Types 1–4 get the multi-line block. The break is added before the lower line and the
            // note only when they are non-empty, so there are no blank lines. Example: name "x",
            // role "Gestora", lower line "Autorizado art. 1.686/CNGC", no note gives
            // Capitalize("x") + "\par\r\nGestora\par\r\nAutorizado art. 1.686/CNGC".
            if (assinatura.Contains(tipoDocAssinatura))
            {
                if (!string.IsNullOrEmpty(cargoBaixoAssinatura))
                {
                    cargoBaixoAssinatura = BREAKLINE_RTF + cargoBaixoAssinatura;
                }

                if (!string.IsNullOrEmpty(assinaturaDigital))
                {
                    assinaturaDigital = BREAKLINE_RTF + assinaturaDigital;
                }

                return nomeAssinatura.Capitalize() + BREAKLINE_RTF + cargoAssinatura + cargoBaixoAssinatura + assinaturaDigital;
            }
            else
            {
                return nomeAssinatura;
            }
        }


        /// <summary>
        /// Each "_situacaoJuiz_" entry appends ", value" to the role and rewrites the judge
        /// placeholders on ApoloApp.bOExpedidor. Entries accumulate: role "Juiz" with two entries
        /// "Titular" and "Substituto" becomes "Juiz, Titular, Substituto". The lambda captures
        /// cargo, so "_juizVara_" on boExpedidor gets "name role" with every suffix.
        /// </summary>
        private static void GetVariavelJuizVara(Expedidor boExpedidor, string nomeAssinatura, string cargo)
        {
            var complemento = boExpedidor.EDocumento.Complemento;
            if (!string.IsNullOrEmpty(complemento))
            {
                var variaveis = complemento.Split('|').Select(x => x.Trim()).ToList();
                variaveis.ForEach(ass =>
                {
                    var item = ass.Split(';').Select(x => x.Trim()).OfType<string>().ToList();
                    if (item[0].ToString() == "_situacaoJuiz_")
                    {
                        cargo = cargo + ", " + item[1];

                        DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "_nomeJuiz_", nomeAssinatura);
                        DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "NomeJuiz", nomeAssinatura);
                        DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "CargoJuiz", cargo);
                        DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "_cargoJuiz_", cargo);
                    }
                });
            }

            var juizVara = string.Format("{0} {1}", nomeAssinatura, cargo);
            DocumentoHelper.Atualiza(boExpedidor, "_juizVara_", juizVara, false);
        }

        /// <summary>
        /// Same situação loop as the Expedidor overload, but it writes no "_juizVara_", and the
        /// changed role is not visible to the caller.
        /// </summary>
        private static void GetVariavelJuizVara(string complemento, string nomeAssinatura, string cargo)
        {
            if (!string.IsNullOrEmpty(complemento))
            {
                var variaveis = complemento.Split('|').Select(x => x.Trim()).ToList();
                variaveis.ForEach(ass =>
                {
                    var item = ass.Split(';').Select(x => x.Trim()).OfType<string>().ToList();
                    if (item[0].ToString() == "_situacaoJuiz_")
                    {
                        cargo = cargo + ", " + item[1];

                        DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "_nomeJuiz_", nomeAssinatura);
                        DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "NomeJuiz", nomeAssinatura);
                        DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "CargoJuiz", cargo);
                        DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "_cargoJuiz_", cargo);
                    }
                });
            }
        }
    }
}
