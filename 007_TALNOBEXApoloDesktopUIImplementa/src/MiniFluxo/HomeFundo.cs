/*
 * Builds the desktop home page as a local HTML file. Inicializar reads the install path and user
 * name from parametrosAdicionais, sets the static ApoloApp connection and user code, and loads
 * three item lists through BizApolo.HomeFundo. It fills the placeholders of the HtmlHomeFundo
 * template with escaped header text and with markup from the three list builders. EscreverHtml
 * then rebuilds the html-home-fundo folder from embedded assets and only afterwards writes
 * index.html there, because the rebuild deletes the folder. Item links and the two header links
 * call navegarLocal, which reloads the page's own address with a random noCache value plus the
 * given query parameters.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class HomeFundo : IFormularioApolo
    {
        /// <summary>
        /// Inicializar overwrites this from parametrosAdicionais, so a value set beforehand does
        /// not survive the call.
        /// </summary>
        public string PathApolo { get; set; }
        public string PathApoloHtmlFundo {
            get
            {
                // Path.Combine throws ArgumentNullException when PathApolo is null, so this
                // property can be read only after Inicializar has assigned PathApolo.
                return Path.Combine(PathApolo, "html-home-fundo");
            }
            
        }
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, Object> parametrosAdicionais)
        {
            // The "path-apolo" value is used when the key exists and its value is not null. In
            // every other case the fallback "C:\apolo" is used. For example, {"path-apolo":
            // "D:\apolo"} gives "D:\apolo", and a null value gives "C:\apolo".
            PathApolo = parametrosAdicionais.ToList().Exists(x => x.Key == "path-apolo") ? (parametrosAdicionais["path-apolo"] ?? "C:\\apolo").ToString() : "C:\\apolo";
            // The name comes from "access-usuario-nome" when that key exists with a non-null
            // value. Otherwise the logged user's Nome_usuario is used. The fallback is read here,
            // before the connection and user code are assigned below.
            string usuarioNome = ((parametrosAdicionais.ContainsKey("access-usuario-nome") ? parametrosAdicionais["access-usuario-nome"] : null)??ApoloApp.UsuarioLogado.Nome_usuario).ToString();

            //seta as principais variavies estaticas globais
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;
            var item = ApoloApp.UsuarioLogado;

            // Provides the three lists rendered below: MaisAcessados, AguardandoAssinar and
            // Avisos.
            HomeFundoTela homeFundoTela = TALNOBEX.Apolo.Core.Biz.BizApolo.HomeFundo.ObterItensTela();

            #region ELEMENTOS HTML
            // Placeholder values are HTML-encoded before they go into the page.
            string finalHTML = HtmlHomeFundo;
            // Comarca and Lotacao are taken from the static ApoloApp, not from
            // parametrosAdicionais.
            finalHTML = finalHTML.Replace("{Comarca}", EscaparHtml(ApoloApp.Comarca));
            finalHTML = finalHTML.Replace("{Lotacao}", EscaparHtml(ApoloApp.Lotacao));
            finalHTML = finalHTML.Replace("{UsuarioNome}", EscaparHtml(usuarioNome));
            // The list builders return finished markup, so their output is inserted as is. Each
            // builder escapes its own text fields instead.
            finalHTML = finalHTML.Replace("{ItensMaisAcessados}", EscreverHtmlItensMaisAcessados(homeFundoTela.MaisAcessados));
            finalHTML = finalHTML.Replace("{ItensAguardandoAssinar}", EscreverHtmlItensAguardandoAssinar(homeFundoTela.AguardandoAssinar));
            finalHTML = finalHTML.Replace("{ItensAvisos}", EscreverHtmlItensAvisos(homeFundoTela.Avisos));
            #endregion

            // This call must come after every placeholder has been replaced, because the string is
            // written to disk exactly as it stands here.
            EscreverHtml(finalHTML);
        }
        /// <summary>
        /// Builds one div per item in the "Mais Acessados" panel and returns "" for an empty list.
        /// The text goes through EscaparHtml and the identifier through EscaparJs because it sits
        /// in a JavaScript string inside an attribute. gp=1 marks the group, and each link gets a
        /// new GUID in parans, so no two link URLs are equal.
        /// </summary>
        private string EscreverHtmlItensMaisAcessados(List<HomeFundoItemList> itens)
        {
            var htmlItens = "";
            foreach (var item in itens)
            {
                // The template is verbatim and interpolated, so a doubled quote yields one quote
                // character and a brace expression is evaluated.
                htmlItens += $@"
                  <div title=""{EscaparHtml(item.AvisoTelaInicial)}"" class=""conteinerItem"">
                    <span class=""boxItem""></span>
                    <span onclick = ""navegarLocal('gp=1&link={EscaparJs(Convert.ToString(item.Identificador))}&identificador={EscaparJs(Convert.ToString(item.Identificador))}&parans={Guid.NewGuid().ToString()}')"" class=""hoverUnderline linkItem"">{EscaparHtml(item.AvisoTelaInicial)}</span>
                  </div>";
            }
            return htmlItens;
        }
        /// <summary>
        /// Encodes a value for HTML text and attributes, with null becoming "". "&amp;" is replaced
        /// first so the entities added afterwards are not encoded again. For example, Tom &amp; 'x'
        /// becomes Tom &amp;amp; &amp;#39;x&amp;#39;.
        /// </summary>
        private static string EscaparHtml(string valor)
        {
            return (valor ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
        }
        private static string EscaparJs(string valor)
        {
            // Escapes for a single-quoted JavaScript string, then applies HTML encoding because
            // the string sits inside an onclick attribute that the browser decodes before running
            // the script. The backslash is doubled first so the escapes added afterwards are not
            // doubled. For example, O'Neil becomes O\'Neil and then O\&#39;Neil, and the browser
            // turns that back into O\'Neil in the script.
            return EscaparHtml((valor ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\u2028", "\\u2028").Replace("\u2029", "\\u2029"));
        }
        /// <summary>
        /// Renders the "Aguardando Assinar" panel with gp=2. Each row shows the text followed by a
        /// colon and a primary badge holding Quantidade, and the title repeats both as "text:
        /// quantity". An empty list gives "".
        /// </summary>
        private string EscreverHtmlItensAguardandoAssinar(List<HomeFundoItemList> itens)
        {
            var htmlItens = "";
            foreach (var item in itens)
            {
                htmlItens += $@"
                    <div title=""{EscaparHtml(item.AvisoTelaInicial)}: {item.Quantidade}"" class=""conteinerItem"">
                        <span class=""boxItem""></span>
                        <span onclick=""navegarLocal('gp=2&link={EscaparJs(Convert.ToString(item.Identificador))}&identificador={EscaparJs(Convert.ToString(item.Identificador))}&parans={Guid.NewGuid().ToString()}')"" class=""hoverUnderline linkItem"">{EscaparHtml(item.AvisoTelaInicial)}:</span>
                        <span class=""badge badge-primary"">{item.Quantidade}</span>
                    </div>";
            }
            return htmlItens;
        }
        /// <summary>
        /// Renders the "Avisos" panel with gp=3. Consecutive items with equal ForeColor form a
        /// group, and the last row of each group gets the "limitador" bottom border. Groups
        /// alternate between the zeven and zodd background classes. With colours A, A, B: item 0 is
        /// written zeven with no border. Item 1 gets a border and zeven, then the class switches to
        /// zodd. Item 2 gets a border and zodd.
        /// </summary>
        private string EscreverHtmlItensAvisos(List<HomeFundoItemList> itens)
        {
            var htmlItens = "";
            // The first group always starts with the zeven background.
            var ordemAvisos = "zeven";
            var limitadorOrdem = "";
            // Counts the groups that have been closed so far. Its parity picks the background of
            // the next group.
            var numRowsMod = 0;
            for (int i = 0; i < itens.Count; i++)
            {
                var item = itens[i];
                HomeFundoItemList next = null;
                if(i+1 < itens.Count)
                {
                    next = itens[i + 1];
                }
                // For the last item, next is null, so next?.ForeColor is null. That item therefore
                // closes its group unless its own ForeColor also compares equal to null.
                if(next?.ForeColor == item.ForeColor)
                {
                    limitadorOrdem = "";
                }
                else
                {
                    limitadorOrdem = "limitador";
                    numRowsMod += 1;
                }
                // The row is written before ordemAvisos changes, so the row that closes a group
                // still carries that group's background.
                htmlItens += $@"
                    <div title=""{EscaparHtml(item.AvisoTelaInicial)}: {item.Quantidade}"" class=""conteinerItem {limitadorOrdem} {ordemAvisos}"">
                        <span class=""boxItem""></span>
                        <span onclick=""navegarLocal('gp=3&link={EscaparJs(Convert.ToString(item.Identificador))}&identificador={EscaparJs(Convert.ToString(item.Identificador))}&parans={Guid.NewGuid().ToString()}')"" class=""hoverUnderline linkItem"">{EscaparHtml(item.AvisoTelaInicial)}:</span>
                        <span class=""badge badge-{ObterClassAviso(item.AvisoTelaInicial)}"">{item.Quantidade}</span>
                    </div>";

                if(!string.IsNullOrEmpty(limitadorOrdem))
                {
                    // After an odd number of closed groups the next group gets zodd, and after an
                    // even number it gets zeven.
                    ordemAvisos = numRowsMod % 2 == 0 ? "zeven" : "zodd";
                }
            }
            return htmlItens;
        }
        /// <summary>
        /// Maps the alert text to a Bootstrap badge suffix by case-insensitive substring. The tests
        /// run in order and the first match wins. For example, "Prazos vencidos pendentes" gives
        /// "danger" because "venci" is tested before "penden".
        /// </summary>
        private string ObterClassAviso(string textoAlerta)
        {
            if(textoAlerta.ToLower().Contains("venci"))
            {
                return "danger";
            }
            else if (textoAlerta.ToLower().Contains("penden"))
            {
                return "warning";
            }
            else if (textoAlerta.ToLower().Contains("aviso"))
            {
                return "info";
            }
            else if (textoAlerta.ToLower().Contains("alert"))
            {
                return "dark";
            }
            // Text that matches none of the four substrings keeps the default primary badge.
            return "primary";
        }
        private void EscreverHtml(string htmlFinal)
        {
            // The asset rebuild deletes the whole html-home-fundo folder, so it has to run before
            // index.html is written. Running it afterwards would erase the page.
            EscreverAssetsFundo();

            // This is the same folder as PathApoloHtmlFundo, with index.html inside it.
            var pathFile = Path.Combine(PathApolo, "html-home-fundo\\index.html");
            if (File.Exists(pathFile))
            {
                // FileMode.OpenOrCreate does not truncate an existing file, so deleting it first
                // keeps the bytes of a longer earlier page from remaining after the new content.
                File.Delete(pathFile);
            }
            // StreamWriter with Encoding.UTF8 writes a byte-order mark before the text, which
            // matches the page's charset UTF-8 declaration.
            using (var stream = new FileStream(pathFile, FileMode.OpenOrCreate))
            using (var writer = new StreamWriter(stream, Encoding.UTF8))
            {
                writer.WriteLine(htmlFinal);
                writer.Flush();
            }
        }

        #region RESOURCES NEEDED
        /// <summary>
        /// A readonly field initializer runs when a HomeFundo instance is constructed. The "Última
        /// atualização" timestamp and the two header GUIDs are therefore fixed at construction
        /// time, not when Inicializar runs. The string is verbatim and concatenated rather than
        /// interpolated, so {Comarca} and the CSS braces stay literal until Inicializar replaces
        /// the placeholders. On resize, a window 1024 pixels wide or less, or 768 high or less,
        /// hides the quick-access card and sizes each list to its item count times the first item's
        /// height plus 1. Larger windows size the lists to the window height minus 500 and show the
        /// card.
        /// </summary>
        private readonly string HtmlHomeFundo = @"
            <html lang=""pt-BR"">
               <head>      
                  <meta http-equiv=""X-UA-Compatible"" content=""IE=10"" />
                  <meta charset=""UTF-8"">
                  <title>Apolo Desktop</title>
                  <link rel=""stylesheet"" href=""bootstrap.min.css"" />
                  <script type=""text/javascript"" src=""jquery-2.1.4.min.js"" charset=""utf-8""></script>
                  <script type=""text/javascript""> 
                    function navegarLocal(parans){
                      var rotaLocal = document.location.href.replace(document.location.search, '')+'?noCache='+Math.random().toString().split('.')[1]+Math.random().toString().split('.')[1];
                      if(parans){
                        rotaLocal+='&'+parans;
                      }
                      document.location.href = rotaLocal;
                    }
                    $(function(){                      
                        $(window).resize(function(){
                            var $win = $(window);
                            var recuoAltura = 500;

                            if($win.width() <= 1024 || $win.height() <= 768){
                              $('.card-acesso-rapido.show').stop(null, null).fadeOut().removeClass('show');
                              $('.painelListBlue,.painelListYellow').each(function(index, elem){                                
                                var qtdDivs = $('div', elem).length;
                                var alturaItem = $($('div', elem)[0]).height()+1;
                                var alturaFinal = qtdDivs*alturaItem;
                                $(elem).height(alturaFinal);
                              });
                            }
                            else {
                              $('.painelListBlue,.painelListYellow').height($win.height()-recuoAltura);
                              $('.card-acesso-rapido:not(.show)').stop(null, null).fadeIn().addClass('show');
                            }
                        });
                        $(window).resize();
                    });
                  </script>
                  <style>
                    body {
                        -webkit-touch-callout: none; 
                        -webkit-user-select: none; 
                        -khtml-user-select: none; 
                        -moz-user-select: none; 
                        -ms-user-select: none; 
                        user-select: none;
                        width: 99.5%;
                        height: 99%;
                    }
                    .headUser{height: 17px; padding: 6px;}
                    .hoverUnderline:hover{text-decoration: underline;}
                    .linkItem{padding-right: 5px; margin-top: 5px; margin-bottom: 5px; color: #000; cursor: pointer}
                    .boxItem{background-color: #e0b955; width: 6px; height: 6px; display: inline-block; margin-right: 5px; margin-left: 8px; margin-bottom: 3px;}
                    .conteinerItem{white-space: nowrap; overflow: hidden; text-overflow: ellipsis; resize: horizontal;}
                    .conteinerItem:hover{background-color: #c7cfda !important}
                    .padding-container{padding-left: 10px; padding-right: 10px;}
                    .iconContainer{color: #40597d; font-weight: bolder;}
                    .floatLeft{float: left}
                    .floatRight{float: right}
                    .subPainel{padding-left: 12px;}
                    .painelTextHead{color: white; font-weight: bolder; padding-left: 5px;}
                    .painelTextLinkHead{ color:white; font-weight: bolder; padding-left: 5px; cursor: pointer;}
                    .painelBlue{background-color: #2d4b71; padding: 3px;}
                    .painelYellow{background-color: #978351; padding: 3px;}
                    .painelListBlue div{border-left: solid 1px #2d4b71}
                    .painelListYellow div{border-left: solid 1px #978351}
                    .painelListBlue, .painelListYellow { overflow-y: auto;}
                    .painelContainerBlue{background-color: #edf0f5; padding: 12px;}
                    .painelContainerYellow{background-color: #f9f6ef; padding: 12px;}
                    .zodd{background-color: #fff3cd}
                    .zeven{background-color: #d6d8d9}
                    .limitador{border-bottom: solid gray 1px} 
                    .linkSdm { display: inline-block; position: fixed; border: solid #029BCA 32px; opacity: 0.01; height: 62px; width: 322px; top: 52px; left: 620px; }
                    .linkSdm:hover { opacity: 0.2; }
                  </style>   
               </head>
               <body>
                 <a href=""http://sdm.tribunal.example"" target=""_blank"" class=""linkSdm"" title=""Clique aqui para abrir um chamado""></a>
                 <header>
                   <img src=""logo-top.JPG"" />
                 </header>         
                 <div class=""headUser"">       
                    <span class=""iconContainer""><img src=""img-home.JPG"" /> Comarca de {Comarca} | Lotação: {Lotacao}</span>
                    <br/>
                    <span class=""iconContainer""><img src=""img-userJPG.JPG"" /> {UsuarioNome}</span>
                 </div>     
                 <br /><br />
                  <div class=""padding-container"">
                    <div class=""row justify-content-xl-end"">
                      <div class=""col-6 url conteinerItem"">Última atualização de avisos: " + DateTime.Now.ToString("dd/MM/yyy HH:mm:ss") + @"</div>
                      <div class=""col-6 justify-content-xl-end"" style=""text-align: right"">                        
                        <a href=""javascript:void(0)"" onclick=""navegarLocal('gp=0&link=atualizacoes-sistema&parans=" + Guid.NewGuid().ToString() + @"')"">
                          Alterações do sistema e Manuais
                        </a>
                        <span> | </span>
                        <a href=""javascript:void(0)"" onclick=""navegarLocal('gp=0&link=atualizar-avisos&parans=" + Guid.NewGuid().ToString() + @"')"">
                          Atualizar avisos
                        </a>  
                      </div>
                    </div>
                    <div class=""row"">
                        <div class=""col-sm painelContainerBlue"">
                            <div class=""painelBlue"">
                              <span class=""painelTextHead"">Mais Acessados</span>
                            </div>
                            <div class=""painelListBlue"">
                              {ItensMaisAcessados}
                            </div>
                        </div>
                        <div class=""col-sm painelContainerBlue"">
                          <div class=""painelBlue"">
                            <span class=""painelTextHead"">Pré analizados - Aguardando Assinar</span>
                          </div>
                          <div class=""painelListYellow"">
                            {ItensAguardandoAssinar}
                          </div>                
                        </div>             
                        <div class=""col-sm painelContainerYellow"">
                          <div class=""painelYellow"">
                            <span class=""painelTextHead"">Avisos</span>
                          </div>
                          <div class=""painelListYellow"">
                            {ItensAvisos}
                          </div>
                        </div>   
                    </div>
                  </div>
                  <hr  class=""card-acesso-rapido""/>
                  <div class=""container card card-acesso-rapido"">
                    <style>
                      .col { 
                        text-align: center
                        }
                      .btn-apolo {
                        background-color: #0084AC;
                        height: 40px;
                        margin: 4px;
                        width: 207px;
                      }
                      .btn-pje:hover {
                        background-color: #029BCA;
                      }     
                      
                      .icon-webmail {
                        display: inline-block;
                        background-image: url(icos.webmail.png);
                        background-repeat: no-repeat;
                        background-size: 190px;
                        height: 25px;
                        width: 80px;
                      }

                    </style>
                    <div class=""row"">
                      <div class=""col"">                        
                        <a href = ""http://pjeinstitucional.tribunal.example/"" target=""_blank"" class=""btn btn-primary btn-apolo"">
                          <img src = ""icos.pje2-branco.png"" height=""25px"" />
                            <!--Processo Judicial Eletrônico-->
                        </a>
  
                        <a href = ""http://projudi.tribunal.example/projudi/"" target=""_blank"" class=""btn btn-primary btn-apolo"">
                          <img src = ""icos.projudi.png"" height=""25px"" />
                          <!--Processo Judicial Digital-->
                        </a>
  
                        <a href = ""https://malotedigital.tribunal.example/"" target=""_blank"" class=""btn btn-primary btn-apolo"">
                          <img src = ""icos.malote-icon.png"" style=""margin-top: -2px"" />
                          Malote Digital
                        </a>
 
                        <a href = ""https://sitenet05cert.serasa.com.br/SerasaJudicial/default.aspx"" target= ""_blank"" class=""btn btn-primary btn-apolo"">                              
                          <img src = ""icos.serasajud-favicon.ico"" height=""25px"" />
                          SerasaJud
                        </a>

                        <a href = ""https://sdm.tribunal.example"" target=""_blank"" class=""btn btn-primary btn-apolo"">                              
                          <img src = ""icos.SDM-LOGO.png"" height=""25px"" />                          
                        </a>

                        <a href = ""https://webmail.tribunal.example"" target=""_blank"" class=""btn btn-primary btn-apolo"">                              
                          <span class=""icon-webmail""></span>                          
                        </a>                        

                        <a href = ""http://corregedoria.tribunal.example/atos-da-corregedoria/"" target=""_blank"" class=""btn btn-primary btn-apolo"">                              
                          <img src = ""icos.talnobex.png"" height=""25px"" />
                          Atos da Corregedoria
                        </a>

                        <a href = ""http://corregedoria.tribunal.example/atos-da-corregedoria?arquivo.categoria=4&arquivo.filtro=&arquivo.ano=2019&arquivo.pagina=0"" target=""_blank"" class=""btn btn-primary btn-apolo"">                              
                          <img src = ""icos.talnobex.png"" height=""25px"" />
                          CNCG
                        </a>

                        <a href = ""http://corregedoria.tribunal.example/arquivo/2159857a-fdb4-4d57-b76e-10d55924d90c/manual-de-padronizacao-secretaria-novo-pdf"" target=""_blank"" class=""btn btn-primary btn-apolo"">                              
                          <img src = ""icos.talnobex.png"" height=""25px"" />
                          Manual de rotinas
                        </a>
                      </div>                      
                    </div>  
                  </div>                  
                  <hr class=""card-acesso-rapido""/>
               </body>
            </html>";
        #endregion

        #region ASSETS FUNDO
        /// <summary>
        /// Recreates the html-home-fundo folder and copies into it every embedded resource whose
        /// name contains the HomeFundoAssets prefix. This supplies the stylesheet, script and
        /// images that the template references by relative name.
        /// </summary>
        private void EscreverAssetsFundo()
        {
            if (Directory.Exists(PathApoloHtmlFundo))
            {
                // The delete is recursive, so every file in the folder is removed, including a
                // previous index.html and any stale assets.
                Directory.Delete(PathApoloHtmlFundo, true);
            }

            string nameSpace = "TALNOBEX.Apolo.Desktop.UI.Resources.HomeFundoAssets.";
            // The match uses Contains, not StartsWith, so a resource whose name holds the prefix
            // anywhere is also copied.
            var manifestResourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames().ToList().Where(x => x.Contains(nameSpace));

            if (!Directory.Exists(PathApoloHtmlFundo))
            {
                // CreateDirectory also creates missing parent folders, so a PathApolo folder that
                // does not exist yet is created here as well.
                Directory.CreateDirectory(PathApoloHtmlFundo);
            }

            foreach (var file in manifestResourceNames)
            {
                using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(file))
                {
                    var arrayBytes = ConverteStreamToByteArray(stream);
                    // Removing the prefix yields the file name. For example,
                    // "TALNOBEX.Apolo.Desktop.UI.Resources.HomeFundoAssets.bootstrap.min.css"
                    // becomes "bootstrap.min.css". A resource from a subfolder keeps its dotted
                    // part, as in "icos.projudi.png", which is why the template uses names with
                    // the "icos." prefix.
                    File.WriteAllBytes(Path.Combine(PathApoloHtmlFundo, file.Replace(nameSpace, "")), arrayBytes);
                }
            }
        }
        /// <summary>
        /// Copies the stream into memory in chunks until Read returns 0. This loop is needed
        /// because one Read may return fewer bytes than requested. A 40,000-byte resource is read
        /// as 16,384, then 16,384, then 7,232 bytes, and then 0.
        /// </summary>
        internal byte[] ConverteStreamToByteArray(Stream stream)
        {
            byte[] bArray = new byte[16384];
            using (MemoryStream ms = new MemoryStream())
            {
                int bytesRead;
                while ((bytesRead = stream.Read(bArray, 0, bArray.Length)) > 0)
                {
                    // Only bytesRead bytes are written, so the unused tail of a partly filled
                    // buffer never reaches the result.
                    ms.Write(bArray, 0, bytesRead);
                }
                return ms.ToArray();
            }
        }
        #endregion
    }
}
