using System.Data;using System.Diagnostics;using System.Runtime.Serialization;using System;using System.Collections.Generic;using System.ComponentModel;using System.Linq;using System.Text;using System.Threading.Tasks;using System.Drawing;using System.Windows.Forms;using System.Collections;namespace TALNOBEX.Apolo.GifJudicial {[System.Runtime.Serialization.DataContractAttribute(Name="ArrecadacaoVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model")]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ArrecadacaoVo : TALNOBEX.Apolo.GifJudicial.ArrecadacaoValoresVo {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdMunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeServentiaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public string AnoDeclaracao {
            get {
                return this.AnoDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnoDeclaracaoField, value) != true)) {
                    this.AnoDeclaracaoField = value;
                    this.RaisePropertyChanged("AnoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public string Comarca {
            get {
                return this.ComarcaField;
            }
            set {
                if ((object.ReferenceEquals(this.ComarcaField, value) != true)) {
                    this.ComarcaField = value;
                    this.RaisePropertyChanged("Comarca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public int IDTipoDeclaracao {
            get {
                return this.IDTipoDeclaracaoField;
            }
            set {
                if ((this.IDTipoDeclaracaoField.Equals(value) != true)) {
                    this.IDTipoDeclaracaoField = value;
                    this.RaisePropertyChanged("IDTipoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public int IdComarca {
            get {
                return this.IdComarcaField;
            }
            set {
                if ((this.IdComarcaField.Equals(value) != true)) {
                    this.IdComarcaField = value;
                    this.RaisePropertyChanged("IdComarca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public int IdDeclaracao {
            get {
                return this.IdDeclaracaoField;
            }
            set {
                if ((this.IdDeclaracaoField.Equals(value) != true)) {
                    this.IdDeclaracaoField = value;
                    this.RaisePropertyChanged("IdDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public int IdMunicipio {
            get {
                return this.IdMunicipioField;
            }
            set {
                if ((this.IdMunicipioField.Equals(value) != true)) {
                    this.IdMunicipioField = value;
                    this.RaisePropertyChanged("IdMunicipio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public int IdSequenciaServentia {
            get {
                return this.IdSequenciaServentiaField;
            }
            set {
                if ((this.IdSequenciaServentiaField.Equals(value) != true)) {
                    this.IdSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IdSequenciaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public int IdServentia {
            get {
                return this.IdServentiaField;
            }
            set {
                if ((this.IdServentiaField.Equals(value) != true)) {
                    this.IdServentiaField = value;
                    this.RaisePropertyChanged("IdServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public string MesDeclaracao {
            get {
                return this.MesDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.MesDeclaracaoField, value) != true)) {
                    this.MesDeclaracaoField = value;
                    this.RaisePropertyChanged("MesDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public string Municipio {
            get {
                return this.MunicipioField;
            }
            set {
                if ((object.ReferenceEquals(this.MunicipioField, value) != true)) {
                    this.MunicipioField = value;
                    this.RaisePropertyChanged("Municipio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
public string NomeServentia {
            get {
                return this.NomeServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeServentiaField, value) != true)) {
                    this.NomeServentiaField = value;
                    this.RaisePropertyChanged("NomeServentia");
                }
            }
        }
    }
}
