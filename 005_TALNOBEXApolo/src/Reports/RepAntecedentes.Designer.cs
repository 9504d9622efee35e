namespace Reports {
    using System;
    using System.Drawing;
    using System.Data;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    
    /// <summary>
    /// Summary comment for RepAntecedentes.
    /// </summary>
    public partial class RepAntecedentes : Stimulsoft.Report.StiReport {
        
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public StiPageHeaderBand CabeçalhoPágina1;
        
        public StiPanel Recipiente2;
        
        public StiText Texto9;
        
        public StiText Text32;
        
        public StiText Text35;
        
        public StiText Text36;
        
        public StiText Text37;
        
        public StiImage Imagem1;
        
        public StiPageFooterBand RodapéPágina1;
        
        public StiText Text16;
        
        public StiText Text17;
        
        public StiText Text19;
        
        public StiReportTitleBand TítuloRelatório1;
        
        public StiText Texto1;
        
        public StiDataBand Dados2;
        
        public StiText Texto4;
        
        public StiDataBand Dados1;
        
        public StiText Text18;
        
        public StiText Text20;
        
        public StiText Text22;
        
        public StiText Text24;
        
        public StiText Text26;
        
        public StiDataBand Dados3;
        
        public StiText Texto12;
        
        public StiText Texto13;
        
        public StiText Texto14;
        
        public StiText Texto15;
        
        public StiText Texto16;
        
        public StiText Texto5;
        
        public StiText Texto6;
        
        public StiText Texto8;
        
        public StiText Texto7;
        
        public StiText Texto10;
        
        public StiText Text1;
        
        public StiText Text2;
        
        public StiText Text3;
        
        public StiText Text4;
        
        public StiText Text5;
        
        public StiText Text6;
        
        public StiText Text7;
        
        public StiText Text8;
        
        public StiText Text9;
        
        public StiText Text10;
        
        public StiText Text11;
        
        public StiText Text12;
        
        public StiText Text13;
        
        public StiText Text14;
        
        public StiText Text15;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Print.StiPrinterSettings RepAntecedentes_PrinterSettings;
        
        public StiStyle StyleEstilo1;
        
        public StiStyle StyleEstilo2;
        
        public ComarcaBusinessObject Comarca;
        
        #region StiReport Designer generated code - do not modify
        private void InitializeComponent() {
            Comarca = new Reports.RepAntecedentes.ComarcaBusinessObject();
            Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "TipoConsulta", "TipoConsulta", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Matricula", "Matricula", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
			this.TipoConsulta = "";
			this.Matricula = "";
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.ReferencedAssemblies = new string[] {
				"System.Dll",
				"System.Drawing.Dll",
				"System.Windows.Forms.Dll",
				"System.Data.Dll",
				"System.Xml.Dll",
				"Stimulsoft.Controls.Dll",
				"Stimulsoft.Base.Dll",
				"Stimulsoft.Report.Dll"};
			this.ReportAlias = "RepAntecedentes";
			this.ReportChanged = new System.DateTime(2017, 9, 20, 14, 34, 26, 40);
			this.ReportCreated = new System.DateTime(2014, 3, 25, 16, 37, 27, 0);
			this.ReportFile = "C:\\Users\\usuario\\Desktop\\RepAntecedentes.mrt";
			this.ReportGuid = "44dcef5feb154404ac7180cd3bbe8696";
			this.ReportName = "RepAntecedentes";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2011.1.1000";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "1ec5e8fe05054225b7b627c7914f1f09";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21;
			this.Page1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.CabeçalhoPágina1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.CabeçalhoPágina1.ClientRectangle = new RectangleD(0, 0.4, 19, 2.6);
			this.CabeçalhoPágina1.Name = "CabeçalhoPágina1";
			this.CabeçalhoPágina1.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.CabeçalhoPágina1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Recipiente2 = new Stimulsoft.Report.Components.StiPanel();
			this.Recipiente2.ClientRectangle = new RectangleD(2.4, 0, 13.2, 2.6);
			this.Recipiente2.Name = "Recipiente2";
			this.Recipiente2.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Recipiente2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Texto9 = new Stimulsoft.Report.Components.StiText();
			this.Texto9.ClientRectangle = new RectangleD(0.2, 0.8, 12.6, 1);
			this.Texto9.Guid = "13abffe68d5b4905bcca5c860d92a5eb";
			this.Texto9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Texto9.Name = "Texto9";
			this.Texto9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Texto9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto9.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto9.Indicator = null;
			this.Texto9.Interaction = null;
			this.Texto9.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto9.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto9__GetValue);
			this.Recipiente2.Guid = null;
			this.Recipiente2.Interaction = null;
            this.Text32 = new Stimulsoft.Report.Components.StiText();
			this.Text32.ClientRectangle = new RectangleD(15.8, 0.8, 1, 0.4);
			this.Text32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.Text32.Guid = "ec0b848cc35d403ebb874f7ac7ac4cc4";
			this.Text32.Name = "Text32";
			this.Text32.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text32.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text32.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text32.Indicator = null;
			this.Text32.Interaction = null;
			this.Text32.Margins = new StiMargins(0, 0, 0, 0);
			this.Text32.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            this.Text35 = new Stimulsoft.Report.Components.StiText();
			this.Text35.ClientRectangle = new RectangleD(15.8, 1.2, 1, 0.6);
			this.Text35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.Text35.Guid = "466c51ec4cce4ab79536967973bd8926";
			this.Text35.Name = "Text35";
			this.Text35.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text35.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text35.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text35.Indicator = null;
			this.Text35.Interaction = null;
			this.Text35.Margins = new StiMargins(0, 0, 0, 0);
			this.Text35.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text36 = new Stimulsoft.Report.Components.StiText();
			this.Text36.ClientRectangle = new RectangleD(16.8, 0.8, 2, 0.4);
			this.Text36.Font = new System.Drawing.Font("Arial", 9F);
			this.Text36.Guid = "3669609280dc44c2895c3978c1e2d64a";
			this.Text36.Name = "Text36";
			this.Text36.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text36.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text36.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text36.TextFormat = new StiDateFormatService("d", " ");
			this.Text36.Indicator = null;
			this.Text36.Interaction = null;
			this.Text36.Margins = new StiMargins(0, 0, 0, 0);
			this.Text36.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text37 = new Stimulsoft.Report.Components.StiText();
			this.Text37.ClientRectangle = new RectangleD(16.8, 1.2, 2, 0.6);
			this.Text37.Font = new System.Drawing.Font("Arial", 9F);
			this.Text37.Guid = "809f1c05da784e00bd093ecb85d77416";
			this.Text37.Name = "Text37";
			this.Text37.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text37.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text37.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text37.TextFormat = new StiTimeFormatService("T");
			this.Text37.Indicator = null;
			this.Text37.Interaction = null;
			this.Text37.Margins = new StiMargins(0, 0, 0, 0);
			this.Text37.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Imagem1 = new Stimulsoft.Report.Components.StiImage();
			this.Imagem1.ClientRectangle = new RectangleD(0.4, 0.2, 1.6, 2);
			this.Imagem1.Guid = "a36103e6150d484aade9189a26a4e3d3";
			this.Imagem1.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("/9j/4AAQSkZJRgABAQEAYABgAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/2wBDAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAARCABNAD8DAREAAhEBAxEB/8QAHwAAAQUBAQEBAQEAAAAAAAAAAAECAwQFBgcICQoL/8QAtRAAAgEDAwIEAwUFBAQAAAF9AQIDAAQRBRIhMUEGE1FhByJxFDKBkaEII0KxwRVS0fAkM2JyggkKFhcYGRolJicoKSo0NTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uHi4+Tl5ufo6erx8vP09fb3+Pn6/8QAHwEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoL/8QAtREAAgECBAQDBAcFBAQAAQJ3AAECAxEEBSExBhJBUQdhcRMiMoEIFEKRobHBCSMzUvAVYnLRChYkNOEl8RcYGRomJygpKjU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6goOEhYaHiImKkpOUlZaXmJmaoqOkpaanqKmqsrO0tba3uLm6wsPExcbHyMnK0tPU1dbX2Nna4uPk5ebn6Onq8vP09fb3+Pn6/9oADAMBAAIRAxEAPwD+/CgA/wA8DJ/IcmgD5x+I/wC19+y/8IPG2ifDf4n/AB2+Gvgbx34gNl/ZvhfxB4lsrPVVXUtRtdI02bVIS7LoNtqOq31lplhda6+nW95qF3bWdtJJcXESMAeS/FH48/FDVPiS3we+FKeF/h94h/4SvRNA0/xl8X/BfxKl8PeLoF0GLxb4qh8Bahpvh8eDNb1C30WWS30uC58TJLd3ul66DBDHp5nUAu6X+1DpHwu+D3jX4ofHHxjpuveH/DHxa1X4c6P4q8EeFrh5vFn2jxBpvh/w3BY+F9GvNZC3r65qM+kfaYtSl0+6sLGPxFPc2NpPMlsAei/A39rv4BftD2sZ+G/jm3uNdZbl5fBXiCzu/C/jq3jtLme1lnbwprKW+qXNn5ltMYtR06O9064hRp7e6khBcAH0tQA5fvD/AD2oA+F/26/25fD/AOwv8N4PH2vfA79oT42/2kLyHT9M+Bvw/l8U2lhe2yI0f/Ca+Kbi8sNB8CaVOXH/ABONauPJWNJ5VilEDrQB/N345/4LDftv/tR6DcwaZ8Mn/Zw+GniXWPFVvYR/Dn4o+B4/EU/w6gt7c2Wt+OPjTrt/P/wifiDCXCXmk+APC3/Eue+Fldahe3tsLacA/Pj4xfEv9o9vh54h1H4Yt+zroviLVtMhuWXS/HD/ABB+IHiTQ5pb23l0rQ9a8ZPouitrmpJaW89xf6hqmpM1xpl1HY38eoWVheW4B+o37Cv/AAUe+JP/AAVr/ak+Hvw/8a6dpfwA8I/AzwZqF7BafD1fEtv4ni+IHiGz1zwxd6Z4j1jxfqL6fcXTjwbqmn+GNG0zSdctbqxtte1zUryS1vtCkcA+YP23f27viR+yfN+1n/wT/wDBfw+uPHngb4ieOfiBcT6zrmj3njfxfpEfjRIodP8AG3wl1HSvippGpabNod1o5u9NuNftJNQ0fxn4au9Z0yxTTpbQOAeYfs3/ABM8SfErwN4LvfE3iKwvPGXhV9A1y5huPg/8SvDXj3TLHR7iaeefWtf+HttZ3lxqKi21W38Q3ejwTaNdOunajo9pdaY93JqQB+k/gb9uT/gpd8JrrQ7D4S+CfEP7YMFhB5vib4D+OPD3xEm8bSaZOFEuoeDPjFJ4I0/UtOvE10XFpp0Pjp/EmlL4cNs72mnXIijoA/pe+Cfjfx18Rfh54e8XfEf4Ta38EvFmrWsdxqHw78Q+IND8TaponmwRTKlzqvh6R7GRz5hjeF0t7y3likjuraFxtoA9QkijlR45UDxyI0ciNyrxuMOjr0ZGBIZTkMOCKAPhz9rL4OCP4Z6bL8EvhN4MXxZH8RfB9/q91oPw/wDBt5qdr4SbxBb33jO8TRJ/DGpnxQLqCJf7T8P28H23WEd5d0wt5YZgD8E/ij+0L8V20fxBD4O+KX7PWmWFp4l1XWtD07xB8DfC3hT4keCPE+i+JEu9Y8Ia54IayvYx4Y+H+oDSNYtfDdhrZ8XXngy/+I/h3xbK2uXGk21wAfllP+0Z8bP2XP2sU+KkvxT/AGcvEXxI8ceA/gVp/g34r6F4I0rT7TxFq0Uuu+HfEPia+0KDwx4gvtev4H8b+ItKtPExuE1Z9Gn8HR3tp/ZPhq9n1QA7L9nb4g/FPWdc+M37XOgan4Y8WfF7XPgxd3B8Q6bJ8P8AQdfuPDNj8Qrrwz4y8KXPjJPDTXcD3sHjjXPH1lrWkWkn9mw+CPB2pa5JpOly6fpbAH6P/CT/AIKC/tl3vxqfwV8VfjZp9hpXxqsF0rwWmheH57OTwz8RdL1rRr/TfCXw80eS3vp9ajn8P6zM2oS6bPq1r4ll0a48LX8vhDxDA0DAH9Mv7Ptr43i+EvhKX4l3OtT+ONQiv9b8QQa/dm61XSrzXNRvNUXQ7qRYbSL/AIktteRaZDBFZ2kNpDbpaQ20EcIjUA9rTgj/AD2oA8I/aO+Pvgv9mv4UeIvil431HTbKy0oWlnpdtqmpW+kwaxrup3KWel6Ut9ckRQmaZzNPJ8zQ2cFzOEfytpAPwU/bK/4K7/FP4jfs+/EjR/2TPAnjz4deJ/AnxO0z4ZftGfGO+0SLUbv4HfDnUJbPRvGPxN+FthdQ21h4sls9Q1aw0nTfFtzcxab4KXW/DfiPxDBb/wBt2i6cAfmtZ/8ABP34aeJT4X1D4MePLzQj/wAI5DPrvi7xRbw/F6/8fLfg3lp4puNcu/Fum+Zfajqd7c63NLZam2n31/PDOtqkVhbxgA+Hv2kf+CfOneHdM+KvxM0j4z/s3+AfGPwj1Lw9Z+DI/EXgs6/8Tvib4j8bQxXHjO18FeE7b4h6RraW/h7QA2oeMLjRNO8W6prc2uRabpca3uh3t9cgFLwv4E+F/wANvG3wk/Y+8efCH9s34UfHT9qbwRaeOvDXw18JeJPgNeW/iLQ/+EZn0/WY7nxbr97Y+EbO0tNJ0DUrHWV1bVbT7Lo+mSHWTBLbKFAP038Ffsk/AD4FxReFfjt8Efiv8Nb3UfhhP4r8LeL/AIteO/hxrej/AAs8CeFL2fUYPE2i3Pwo+JevT+DNb8V+I4rq70jXNP0i9g1jUrRxYvYWkd/AAD7x+EX/AAUw/aH+APwg+Hngv4keHbD4zePfiDpEHjX4PQ+IZNd0X4oRfA691PUfCvg7xZ8bLk6XYeEpNb17UtA1OWzuNMvdFgfT7CFJ4zNrejM4B+yf7Df7Ucv7XfwKsPipqPh7SPCPiey8TeI/BHjXwtoWuS+JNK0LxV4ZuIxdW1lrc1hprX1vd6be6VqsLC2KRR6gsCXN2IvtMgB+e3/Be3QvGp/Y/sviF4C8X67pvib4eeNtFm0TwRaWE2peHvGWqeI3fSJLrW7az1HSrsXnhzw7/wAJFcaO0k+o2ksl7cwxaHf6y+kPbgH85X/BEjw/4w/aD8a+IvEMvjG98TX/AIutf2lvBWu+NfGekwm61X4fWGj+IfD9x8JtY8EanukvbXTdH15b6/tvDmq6r4V8PeINX8NXHiPxDf6xounaRCAfa37A2oeLNB/ZS+DuueIoLCG/1X4faY+o6Nqnhm3TX9KOn6xqXlfbbe1gj0yO6jtniuHtIfLV1WOa2+Z5NwBi6F4p/Zf+N/8AwUa+FWu+IdZ0XxddfBfTLi4+IWgeG/DOhadqPjjW9Oll8V/Dr4M6/ceJPFmkaTqOqjW9M1Tx/Y6QkMt39l8K6vC8sdsNUjoA/K/9pz/gjT4R1D9rrwz4i+Fnw/8A2jfiN+yR8QNX8R+J/wBpnwv4h+MvwC8I/Hq/8V+Ktf8AiDqUH/Cjnh/tnS/BnhLwra+K7SVtB1/WmsvFUllf6Zq7edPF5AB+u3iDxr8OP2nPhR8VPEWneGNnhz4Y/DP4c/s0/Brw18RJvAXi3xl4U8CfA/RtD0XxBdeMtc8H67qvh901j4kadrV7eDz4tPt5tJN5i4tLqa2hAPmf/guj+0LY/D743fCew0/xt8T/AIbfEvwF8HNK8NeDjotr4EuPh5dfCjUfg/4X8YS2mqw65ptpN4mF78QrldM8NJf6veajJ4iiNt4PtbO6GqAgH6w/8G1Hi/8AaF8b/szeNPEHxR8ZQ+L/AIf6vceHvEmgSXHhLU/BuqWfxW8ZX/i/xd8VzbWGq2UVzf8Ahu6t9a8HjT9TS/vrKXULTUYtOWxtIl0yxAP0J/4K7/AbXPj1+yNrWmeG/hRq/wAeNX8HeKfDPjAfBnTtV1PT7Xx7ptnetY6tFe2mkappV/rV34atL5vF/h7TrJ72/wD7f0Kxex0rU7ry7RwD+Q//AIJoftGeLP2V/idqfgvxRYfHrwwmp+JPEHiy9+Fnwz8Mwz3fhux0j+yv+FpeDviDB40udNk0a50vxObm0afxfqthpmoSNqE2uRNrUthp0AB+p3wO+NsEf7F3g34jaWNJ0Gw1fTvEEPhmx1PwpZicz6j4l8RWnhHQobH+1LO4iuhONOtl0554Ps2nW80Mv2fy3dAD5x+GP7ELfsyaynxou/EuqftC6z4k8Zaf8XPjX8IdUs/DXhbx34hvNF8DeL/DVjffA34r6V4esbnSvEfw11Lx/wCKvEnw48J+Kb7TvCOpeJNb1a117Xoor7Tr+yAPyn/bv/b/AP2ufiD8RdC+D/7Jmj618X/hf481LWNF0PwpafA34gfDL9ovXPD26/svC9p8W5dSvtTsrPTbkz2H/CRavomieG7bWJdI1I6jqOnaZqMD3gB9cf8ABP8A/Zs/bO/Za+DPxx8U/tfWnhbR/wDhanga81mL4YeEJ47/AFrwh9lsIrKzu/EcHhrSb7wQ0mrWv2vUNQgg1y9N/c6rPPrkkepzSS0AVv8AgqfH+yzon7UXinw/8VPEHhH4n+Lvj14Q+Cur+D7OS08T6p42g8X23wP0vwsvw91eAXR0fwtY2t/Y+D/FelaWieH7NLuQXlkEuhqqSgH9n3/BNX4T/wDCk/2Hf2bfh7LH4Rjv9O+Guj6jqo8DtpFx4eS+17zta+xW+qaFPd6Zr9xo1tfW+hXniC0vLu31m50uW+t52tpYQoB9S/FPwlq/j/4Z/EHwL4f8Z6r8Odd8ZeC/E3hbRviBoVtaXuteCdU1/RrzS7HxXpNnf/6Fd6hoFzdR6paWt0RBcTWyRSMivuAB/lyftHfs9fHL9iz9oPxF8HPG/jvU7jw/oPxu1DTvEfgXTY/EfhH/AIS/4d+CTYa1pPivxbbazYLcXPgn4naP4b0nxD4y1PR/iZ4sP/CFi0nu9Sn1+3v7eIA/bH9iv9qDwp+0b4P8D/CW91H4BeDNR8Cfb9X+I+ua1qGg6V4d+H+p/wDCS61bW9/8MdE8T6deJ4y1bWjetd6D4kEkfhO30lJL+4177beadp98AfrL8PvA/wCyja3sYuviL8GfixPptz4OttW8Q6p8arnVpD4o0LUvBesQRNoOkSJ4W0eOK5u/EIvLO00SPTr6FmFxYjT5vJjAPn5/hl+zTD4qk1PUfiwPBvhrX9S8Vabd/DPwh401D/hHdW1TTG0nVbnxNL4uaa68ZXM32t9O0e18Pp400zwzfFrq01DSoo7nJAPF/j/8Xvhj8Ivg/wCL/AfgX4jSeOvDnjXTNS8DabNr2oXF9rXg/wAe+OdIk0/w9oNvcxI93qnhKC8vbG+tL3VtRvr+wLyB5LbRRZ20QB+Qvinwf8V/2sP+CmP7PNtHq2h+KPjh4S8U/Db4X+Ofg34b0WLSfHPhXwx4B8E6D4K8Sax4g1+ystaS/wBfs/BukyeM7zxj4rtdM/sl7iPTRf3trqqWcYB/ot/Br4U+Evgj8NvB/wALfA39pN4Y8H6TFpem3Gs37anq98A0k8+o6nfGOFbi/wBQuppry5eC3trYSTFLW1trdYoEAPAP21/2wfBX7HvwtfxRrWna54x8e+K11LQ/hJ8LfB2l/wBu+M/iB4xt9PmvIrez043+lWtj4b0jFvdeK/FGsato+haFZTQreapDd3+nW90AfyN/tpftsap8b9C0C4/a38Mab4p1nwLpfiDxB4e+IXhzw3fp4E0Cy1jX/Dms3Xhjw7feENS1BLv+w7LRtV8G/EXUrRrnxN4K8deErW71O9bQL130MA+NP+Cdvxt8C+KviL8TfHVv8Jbbwv8AB3XNc0Wy8PeI7vT7W50Twf4l8T3GsWFv4U1z4qeLdGtrCx8M6pqGlXlx4R8N3sCxXOkWWgPpJt9GtzAQD+mbwN8PfCOnae9tbeFvCMP9pS2WveJ10u70RvP+0xH+zYZbTSIlfUbSLSpnuoLLS4oj4u0qeymhurjVdBlYAHf6lYaG91YadY3ugv4furi8itdLbT73Wp9Pun0sXk66PHBP5F6LBXttUvk1eP8A0/R1trvRy2saBqAIB+Q3/BQD9onxJ4gWL9mD4RWGpvqGlx6B41+Jfj+w8K+FIvC+g2Hgo/8ACT2PhuHULvXrLwzrHjq+VdO1ufTf7WguYtL+z+INbsrgaVqdrEAeYf8ABOjx18Rv2YPHvjT47/Ev4tyT6h8ZbvUW+IF9oFp8J/E/xT8cat8PZLCf4xeIpPjHFp2s+Dr/AMO+F73WNK/4TPWJE0+Hw9a2Om6fqmrXWqXN/NpIB/Xh+xv+0HYftI/CvUvGmnpr7Q+HvH/i3wGNT8SaTpeiaj4jtdAmtrnRPEx07RtU1XT4BrvhzVNG1CcQvYgX814o0nTUVLVADvfj58AvhX+0R4A1zwL8VfBWkeL9L1DSNT0+0a9juLfVNLfUEhLyaRremS2ut6T5txaWMt4um3kAvVs4I7pJ441SgD8n1/4Jlfs7/sn/ALD3h/wTf6jD4f0/4WWmp+LvGWoaHb+K5vD/AIl8QazpzaJqTppli9x4gF/qH22303+1Y7Rz4juXF3430XWoWENmAfIX7LX7MHiPwF8Ifj58CfiZ8NP2gL74P/ErwL4l8eeFdR8P6DYWfw8u9Y0vTZ9O0nQ/Hz6h4S/4m13f6IvgbQ/DXiJ31ixI8N6prmqRWF8+oeILsA+ctH8HTfAjwD4D8T6h8Y/jV8DpPClp4ik8deGba70T466Nodp4SsdHuPEOm3vi/WNKbTv+ENmvddtfsuu6J4um0myktbw6W3hpZ0DAHpfizVNR1PRPEeu6x+0r8WvGum6JqHie38ReC/hP4f8AC/h+8fWvh2/hPVvE+haPL4Cj8TeItb1bTLLWItfj0Fte0meWw8Rzw2t5JJqVpJagHtn7Mn7Mfief4AaJoVv+wlc+C4fFnxp1zW/GPiP/AIWDqHxB0nXfAuleI/tXhLUZvCep+IvD9xrM/jfwgl1oPirVrSFJ/DtvqjrpGr6nqIazsQD7s+A/7Dnwo+Mnwn8Q2Xxh0TxrfaHeat4g8H2ngHxVop8G/wDCM6V4a8T3N/4Yi0wW/h7ww2q6ZosctsmkXZ0SHTtdSBLnxNB4g1SB7qMA/UvwH4H8L/DfwroHgnwbo9loXhzw5pdlpOmafYwrEiW1hax2sUk7Ab7q7lSMPdXtw0lzdzs89xLJK7MQDrtnv+n/ANegCCezhuV2Tosqcgo6hlZWG1lZT8rKw4ZWBVhwQRQBJ5I27dzADkYJBGOmCDkY6fSgDyfxR8A/g341vrXUvFXw58K61fWjzOlxc6ZHG032meG5uUv0tWgi1OG4ubeGeeDUUuoZpoxJKjPkkAq2f7O3wTsNfl8T2/w48OHXJ7q41Ce7u7efUI59Tu/swudXmsNQuLnT5dZuFsrOObWJLV9TljtLaN7oxwRKoB7EkIjUIpO1eBnJwOwGTwB0UDgDAAxQA/Z/tf5/OgBQmDnNAH//2Q==");
			this.Imagem1.Name = "Imagem1";
			this.Imagem1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Imagem1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Imagem1.Interaction = null;
			this.CabeçalhoPágina1.Guid = null;
			this.CabeçalhoPágina1.Interaction = null;
            this.RodapéPágina1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.RodapéPágina1.ClientRectangle = new RectangleD(0, 26.3, 19, 1.4);
			this.RodapéPágina1.Name = "RodapéPágina1";
			this.RodapéPágina1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.RodapéPágina1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text16 = new Stimulsoft.Report.Components.StiText();
			this.Text16.ClientRectangle = new RectangleD(0, 0.1, 18.8, 0.6);
			this.Text16.Font = new System.Drawing.Font("Arial", 8F);
			this.Text16.Guid = null;
			this.Text16.Name = "Text16";
			this.Text16.CanBreak = true;
			this.Text16.CanGrow = true;
			this.Text16.CanShrink = true;
			this.Text16.GrowToHeight = true;
			this.Text16.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text16.Indicator = null;
			this.Text16.Interaction = null;
			this.Text16.Margins = new StiMargins(0, 0, 0, 0);
			this.Text16.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text17 = new Stimulsoft.Report.Components.StiText();
			this.Text17.ClientRectangle = new RectangleD(13, 0.9, 6, 0.4);
			this.Text17.Font = new System.Drawing.Font("Arial", 8F);
			this.Text17.Guid = "58c734175d5148b8acbab014ceffa2bc";
			this.Text17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text17.Name = "Text17";
			this.Text17.CanBreak = true;
			this.Text17.CanGrow = true;
			this.Text17.CanShrink = true;
			this.Text17.GrowToHeight = true;
			this.Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text17.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text17.Indicator = null;
			this.Text17.Interaction = null;
			this.Text17.Margins = new StiMargins(0, 0, 0, 0);
			this.Text17.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text19 = new Stimulsoft.Report.Components.StiText();
			this.Text19.ClientRectangle = new RectangleD(0, 0.9, 2.8, 0.4);
			this.Text19.Font = new System.Drawing.Font("Arial", 8F);
			this.Text19.Guid = "9a75051731af445f826d79b07d034156";
			this.Text19.Name = "Text19";
			this.Text19.CanBreak = true;
			this.Text19.CanGrow = true;
			this.Text19.CanShrink = true;
			this.Text19.GrowToHeight = true;
			this.Text19.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text19.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text19.Indicator = null;
			this.Text19.Interaction = null;
			this.Text19.Margins = new StiMargins(0, 0, 0, 0);
			this.Text19.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
			this.RodapéPágina1.Guid = null;
			this.RodapéPágina1.Interaction = null;
            this.TítuloRelatório1 = new Stimulsoft.Report.Components.StiReportTitleBand();
			this.TítuloRelatório1.ClientRectangle = new RectangleD(0, 3.8, 19, 1.4);
			this.TítuloRelatório1.Name = "TítuloRelatório1";
			this.TítuloRelatório1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.TítuloRelatório1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Texto1 = new Stimulsoft.Report.Components.StiText();
			this.Texto1.ClientRectangle = new RectangleD(0.2, 0, 18.6, 1.2);
			this.Texto1.Font = new System.Drawing.Font("Arial", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this.Texto1.Guid = null;
			this.Texto1.Name = "Texto1";
			this.Texto1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Texto1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Texto1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 216, 216, 216), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto1.Indicator = null;
			this.Texto1.Interaction = null;
			this.Texto1.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto1.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto1__GetValue);
			this.TítuloRelatório1.Guid = null;
			this.TítuloRelatório1.Interaction = null;
            this.Dados2 = new Stimulsoft.Report.Components.StiDataBand();
			this.Dados2.BusinessObjectGuid = "048aa91e432846b3b68407156f187b93";
			this.Dados2.ClientRectangle = new RectangleD(0, 6, 19, 0.5);
			this.Dados2.Enabled = false;
			this.Dados2.Name = "Dados2";
			this.Dados2.CanShrink = true;
			this.Dados2.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Dados2.Brush = new StiSolidBrush(System.Drawing.Color.LightGray);
            this.Texto4 = new Stimulsoft.Report.Components.StiText();
			this.Texto4.ClientRectangle = new RectangleD(0, 0.05, 19, 0.6);
			this.Texto4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Texto4.Guid = null;
			this.Texto4.Name = "Texto4";
			this.Texto4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Texto4.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 216, 216, 216), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto4.Indicator = null;
			this.Texto4.Interaction = null;
			this.Texto4.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto4.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto4__GetValue);
			this.Dados2.DataSourceName = null;
			this.Dados2.Guid = null;
			this.Dados2.Interaction = null;
			this.Dados2.MasterComponent = null;
			this.Dados2.Sort = new String[0];
            this.Dados1 = new Stimulsoft.Report.Components.StiDataBand();
			this.Dados1.BusinessObjectGuid = "f0263bc78e514e61985abb8edc1c0e8e";
			this.Dados1.ClientRectangle = new RectangleD(0, 7.3, 19, 1);
			this.Dados1.Name = "Dados1";
			this.Dados1.CanShrink = true;
			this.Dados1.Sort = new String[0];
			this.Dados1.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Dados1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text18 = new Stimulsoft.Report.Components.StiText();
			this.Text18.ClientRectangle = new RectangleD(0, 0, 9, 0.4);
			this.Text18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text18.Guid = null;
			this.Text18.Name = "Text18";
			this.Text18.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text18.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text18.Indicator = null;
			this.Text18.Interaction = null;
			this.Text18.Margins = new StiMargins(0, 0, 0, 0);
			this.Text18.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text20 = new Stimulsoft.Report.Components.StiText();
			this.Text20.ClientRectangle = new RectangleD(0, 0.45, 14.2, 0.4);
			this.Text20.Font = new System.Drawing.Font("Arial", 10F);
			this.Text20.Guid = null;
			this.Text20.Name = "Text20";
			this.Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text20.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text20.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text20.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text20.Indicator = null;
			this.Text20.Interaction = null;
			this.Text20.Margins = new StiMargins(0, 0, 0, 0);
			this.Text20.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text22 = new Stimulsoft.Report.Components.StiText();
			this.Text22.ClientRectangle = new RectangleD(9, 0, 5.2, 0.4);
			this.Text22.Font = new System.Drawing.Font("Arial", 10F);
			this.Text22.Guid = null;
			this.Text22.Name = "Text22";
			this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text22.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text22.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text22.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text22.Indicator = null;
			this.Text22.Interaction = null;
			this.Text22.Margins = new StiMargins(0, 0, 0, 0);
			this.Text22.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text24 = new Stimulsoft.Report.Components.StiText();
			this.Text24.ClientRectangle = new RectangleD(14.2, 0, 4.7, 0.4);
			this.Text24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text24.Guid = null;
			this.Text24.Name = "Text24";
			this.Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text24.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text24.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text24.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text24.Indicator = null;
			this.Text24.Interaction = null;
			this.Text24.Margins = new StiMargins(0, 0, 0, 0);
			this.Text24.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text26 = new Stimulsoft.Report.Components.StiText();
			this.Text26.ClientRectangle = new RectangleD(14.2, 0.45, 4.8, 0.4);
			this.Text26.Font = new System.Drawing.Font("Arial", 10F);
			this.Text26.Guid = null;
			this.Text26.Name = "Text26";
			this.Text26.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text26.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text26.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text26.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text26.Indicator = null;
			this.Text26.Interaction = null;
			this.Text26.Margins = new StiMargins(0, 0, 0, 0);
			this.Text26.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
			this.Dados1.DataRelationName = null;
			this.Dados1.DataSourceName = null;
			this.Dados1.Guid = null;
			this.Dados1.Interaction = null;
			this.Dados1.MasterComponent = null;
            this.Dados3 = new Stimulsoft.Report.Components.StiDataBand();
			this.Dados3.BusinessObjectGuid = "2919151750e9473f9db116db701cd6ae";
			this.Dados3.ClientRectangle = new RectangleD(0, 9.1, 19, 2.9);
			this.Dados3.ComponentStyle = "Estilo2";
			this.Dados3.Name = "Dados3";
			this.Dados3.CanShrink = true;
			this.Dados3.EvenStyle = "Estilo2";
			this.Dados3.OddStyle = "Estilo1";
			this.Dados3.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Dados3.Brush = new StiEmptyBrush();
			this.Dados3.Sort = new String[0];
            this.Texto12 = new Stimulsoft.Report.Components.StiText();
			this.Texto12.ClientRectangle = new RectangleD(7.8, 1.75, 1.8, 0.45);
			this.Texto12.Font = new System.Drawing.Font("Arial", 8F);
			this.Texto12.Guid = "8999c897547a420799852bcdc782d107";
			this.Texto12.Name = "Texto12";
			this.Texto12.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Texto12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto12.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto12.Indicator = null;
			this.Texto12.Interaction = null;
			this.Texto12.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto12.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto12__GetValue);
            this.Texto13 = new Stimulsoft.Report.Components.StiText();
			this.Texto13.ClientRectangle = new RectangleD(11.8, 0.4, 2.2, 0.45);
			this.Texto13.Font = new System.Drawing.Font("Arial", 8F);
			this.Texto13.Guid = "d218a5b334164d03a88eb10e2eef0e4a";
			this.Texto13.Name = "Texto13";
			this.Texto13.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Texto13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto13.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto13.Indicator = null;
			this.Texto13.Interaction = null;
			this.Texto13.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto13.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto13__GetValue);
            this.Texto14 = new Stimulsoft.Report.Components.StiText();
			this.Texto14.ClientRectangle = new RectangleD(2.4, 1.75, 3.8, 0.45);
			this.Texto14.Font = new System.Drawing.Font("Arial", 8F);
			this.Texto14.Guid = "538397be3d1442b182df7ada0801adba";
			this.Texto14.Name = "Texto14";
			this.Texto14.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Texto14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto14.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto14.Indicator = null;
			this.Texto14.Interaction = null;
			this.Texto14.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto14.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto14__GetValue);
            this.Texto15 = new Stimulsoft.Report.Components.StiText();
			this.Texto15.ClientRectangle = new RectangleD(2.4, 0.4, 3.6, 0.45);
			this.Texto15.Font = new System.Drawing.Font("Arial", 8F);
			this.Texto15.Guid = "e998623ca8754cfebb2f6d1baa069c5d";
			this.Texto15.Name = "Texto15";
			this.Texto15.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Texto15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto15.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto15.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto15.Indicator = null;
			this.Texto15.Interaction = null;
			this.Texto15.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto15.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto15__GetValue);
            this.Texto16 = new Stimulsoft.Report.Components.StiText();
			this.Texto16.ClientRectangle = new RectangleD(11.6, 1.75, 3.8, 0.45);
			this.Texto16.Font = new System.Drawing.Font("Arial", 8F);
			this.Texto16.Guid = "b450639486db4c75a06cd2f1d243fc1a";
			this.Texto16.Name = "Texto16";
			this.Texto16.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Texto16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto16.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto16.Indicator = null;
			this.Texto16.Interaction = null;
			this.Texto16.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto16.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto16__GetValue);
            this.Texto5 = new Stimulsoft.Report.Components.StiText();
			this.Texto5.ClientRectangle = new RectangleD(6, 0.4, 1.6, 0.45);
			this.Texto5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Texto5.Guid = null;
			this.Texto5.Name = "Texto5";
			this.Texto5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Texto5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto5.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto5.Indicator = null;
			this.Texto5.Interaction = null;
			this.Texto5.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto5.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto5__GetValue);
            this.Texto6 = new Stimulsoft.Report.Components.StiText();
			this.Texto6.ClientRectangle = new RectangleD(9.6, 0.4, 2.2, 0.45);
			this.Texto6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Texto6.Guid = "6c5101f07ad14b79ad3f5162fd88f9ad";
			this.Texto6.Name = "Texto6";
			this.Texto6.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Texto6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto6.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto6.Indicator = null;
			this.Texto6.Interaction = null;
			this.Texto6.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto6.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto6__GetValue);
            this.Texto8 = new Stimulsoft.Report.Components.StiText();
			this.Texto8.ClientRectangle = new RectangleD(0, 1.75, 2.4, 0.45);
			this.Texto8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Texto8.Guid = "66b661f3c8a8467f86a661e61548e819";
			this.Texto8.Name = "Texto8";
			this.Texto8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Texto8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto8.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto8.Indicator = null;
			this.Texto8.Interaction = null;
			this.Texto8.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto8.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto8__GetValue);
            this.Texto7 = new Stimulsoft.Report.Components.StiText();
			this.Texto7.ClientRectangle = new RectangleD(0, 0.4, 2.4, 0.45);
			this.Texto7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Texto7.Guid = "8db72a3975514ac2902385d296b16098";
			this.Texto7.Name = "Texto7";
			this.Texto7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Texto7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto7.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto7.Indicator = null;
			this.Texto7.Interaction = null;
			this.Texto7.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto7.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto7__GetValue);
            this.Texto10 = new Stimulsoft.Report.Components.StiText();
			this.Texto10.ClientRectangle = new RectangleD(6.2, 1.75, 1.6, 0.45);
			this.Texto10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Texto10.Guid = "f60d45b667954270be3b7020ac9b9b21";
			this.Texto10.Name = "Texto10";
			this.Texto10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Texto10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Texto10.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Texto10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Texto10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Texto10.Indicator = null;
			this.Texto10.Interaction = null;
			this.Texto10.Margins = new StiMargins(0, 0, 0, 0);
			this.Texto10.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Texto10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto10__GetValue);
            this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new RectangleD(9.6, 1.75, 2, 0.45);
			this.Text1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text1.Guid = "e4e67b4f3ab649bfbe95213530f2c975";
			this.Text1.Name = "Text1";
			this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text1.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.Indicator = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new StiMargins(0, 0, 0, 0);
			this.Text1.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new RectangleD(0, 0.85, 2.4, 0.45);
			this.Text2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text2.Guid = null;
			this.Text2.Name = "Text2";
			this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text2.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.Indicator = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new StiMargins(0, 0, 0, 0);
			this.Text2.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new RectangleD(2.4, 0.85, 7.8, 0.45);
			this.Text3.Font = new System.Drawing.Font("Arial", 8F);
			this.Text3.Guid = "a51afc5ca94a459bbdabb563908d37fd";
			this.Text3.Name = "Text3";
			this.Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text3.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.Indicator = null;
			this.Text3.Interaction = null;
			this.Text3.Margins = new StiMargins(0, 0, 0, 0);
			this.Text3.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text4.ClientRectangle = new RectangleD(16.6, 0.4, 2.4, 0.45);
			this.Text4.Font = new System.Drawing.Font("Arial", 8F);
			this.Text4.Guid = "cd2f705799714107a5afb58073f9c9ef";
			this.Text4.Name = "Text4";
			this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text4.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text4.Indicator = null;
			this.Text4.Interaction = null;
			this.Text4.Margins = new StiMargins(0, 0, 0, 0);
			this.Text4.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text5.ClientRectangle = new RectangleD(14, 0.4, 2.6, 0.45);
			this.Text5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text5.Guid = "bb7cb85f28ff4531a8d29012e93d6194";
			this.Text5.Name = "Text5";
			this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text5.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text5.Indicator = null;
			this.Text5.Interaction = null;
			this.Text5.Margins = new StiMargins(0, 0, 0, 0);
			this.Text5.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.ClientRectangle = new RectangleD(10.2, 0.85, 1.6, 0.45);
			this.Text6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text6.Guid = "85c5b8b129e84c9cb652deab6c7f3516";
			this.Text6.Name = "Text6";
			this.Text6.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text6.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.Indicator = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new StiMargins(0, 0, 0, 0);
			this.Text6.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new RectangleD(11.8, 0.85, 7.2, 0.45);
			this.Text7.Font = new System.Drawing.Font("Arial", 8F);
			this.Text7.Guid = "9a2207d7312e475e9d702c686d5c559a";
			this.Text7.Name = "Text7";
			this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text7.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.Indicator = null;
			this.Text7.Interaction = null;
			this.Text7.Margins = new StiMargins(0, 0, 0, 0);
			this.Text7.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.ClientRectangle = new RectangleD(7.6, 0.4, 2, 0.45);
			this.Text8.Font = new System.Drawing.Font("Arial", 8F);
			this.Text8.Guid = "a04f42ba12ef46ba8ca0177caeeea9ac";
			this.Text8.Name = "Text8";
			this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text8.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.Indicator = null;
			this.Text8.Interaction = null;
			this.Text8.Margins = new StiMargins(0, 0, 0, 0);
			this.Text8.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.ClientRectangle = new RectangleD(17.8, 1.75, 1.2, 0.45);
			this.Text9.Font = new System.Drawing.Font("Arial", 8F);
			this.Text9.Guid = "2d44d85c7ad14f159cec474d0951ec75";
			this.Text9.Name = "Text9";
			this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text9.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text9.Indicator = null;
			this.Text9.Interaction = null;
			this.Text9.Margins = new StiMargins(0, 0, 0, 0);
			this.Text9.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new RectangleD(15.4, 1.75, 2.4, 0.45);
			this.Text10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text10.Guid = "85118b14b8c246f880d14498db7e81a6";
			this.Text10.Name = "Text10";
			this.Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text10.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.Indicator = null;
			this.Text10.Interaction = null;
			this.Text10.Margins = new StiMargins(0, 0, 0, 0);
			this.Text10.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new RectangleD(0, 1.3, 19, 0.45);
			this.Text11.Font = new System.Drawing.Font("Arial", 8F);
			this.Text11.Guid = null;
			this.Text11.Name = "Text11";
			this.Text11.CanBreak = true;
			this.Text11.CanGrow = true;
			this.Text11.CanShrink = true;
			this.Text11.GrowToHeight = true;
			this.Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text11.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.Indicator = null;
			this.Text11.Interaction = null;
			this.Text11.Margins = new StiMargins(0, 0, 0, 0);
			this.Text11.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text11.BeforePrint += new System.EventHandler(this.Text11_BeforePrint);
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11_GetValue);
            this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new RectangleD(0, 2.2, 19, 0.2);
			this.Text12.Font = new System.Drawing.Font("Arial", 8F);
			this.Text12.Guid = null;
			this.Text12.Name = "Text12";
			this.Text12.CanBreak = true;
			this.Text12.CanGrow = true;
			this.Text12.GrowToHeight = true;
			this.Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text12.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.Indicator = null;
			this.Text12.Interaction = null;
			this.Text12.Margins = new StiMargins(0, 0, 0, 0);
			this.Text12.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text12.BeforePrint += new System.EventHandler(this.Text12_BeforePrint);
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12_GetValue);
            this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text13.ClientRectangle = new RectangleD(0, 2.4, 19, 0.4);
			this.Text13.Font = new System.Drawing.Font("Arial", 8F);
			this.Text13.Guid = "97a85d811cfa487599b9cedaa6a0a5a1";
			this.Text13.Name = "Text13";
			this.Text13.CanBreak = true;
			this.Text13.CanGrow = true;
			this.Text13.GrowToHeight = true;
			this.Text13.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text13.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text13.Indicator = null;
			this.Text13.Interaction = null;
			this.Text13.Margins = new StiMargins(0, 0, 0, 0);
			this.Text13.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text14.ClientRectangle = new RectangleD(2.4, 0, 16.6, 0.4);
			this.Text14.Font = new System.Drawing.Font("Arial", 8F);
			this.Text14.Guid = "981a8a349aad4fdf8f731e80bb5cdf09";
			this.Text14.Name = "Text14";
			this.Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text14.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text14.Indicator = null;
			this.Text14.Interaction = null;
			this.Text14.Margins = new StiMargins(0, 0, 0, 0);
			this.Text14.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.ClientRectangle = new RectangleD(0, 0, 2.4, 0.4);
			this.Text15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text15.Guid = "c874426735ca464786dc4fd2c680f3fe";
			this.Text15.Name = "Text15";
			this.Text15.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text15.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text15.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text15.Indicator = null;
			this.Text15.Interaction = null;
			this.Text15.Margins = new StiMargins(0, 0, 0, 0);
			this.Text15.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
			this.Dados3.DataRelationName = null;
			this.Dados3.DataSourceName = null;
			this.Dados3.Guid = null;
			this.Dados3.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new StiMargins(1, 1, 1, 1);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			this.RepAntecedentes_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.StyleEstilo1 = new Stimulsoft.Report.StiStyle();
			this.StyleEstilo1.Name = "Estilo1";
			this.StyleEstilo1.StyleCode = Stimulsoft.Report.StiStyleCode.None;
			this.StyleEstilo1.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.StyleEstilo1.Brush = new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))));
			this.StyleEstilo1.Font = new System.Drawing.Font("Arial", 8F);
			this.StyleEstilo1.Image = null;
			this.StyleEstilo1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.StyleEstilo2 = new Stimulsoft.Report.StiStyle();
			this.StyleEstilo2.Name = "Estilo2";
			this.StyleEstilo2.StyleCode = Stimulsoft.Report.StiStyleCode.None;
			this.StyleEstilo2.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
			this.StyleEstilo2.Brush = new StiEmptyBrush();
			this.StyleEstilo2.Font = new System.Drawing.Font("Arial", 8F);
			this.StyleEstilo2.Image = null;
			this.StyleEstilo2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.PrinterSettings = this.RepAntecedentes_PrinterSettings;
			this.Page1.Report = this;
			this.Page1.Watermark = Page1_Watermark;
			this.CabeçalhoPágina1.Page = Page1;
			this.CabeçalhoPágina1.Parent = Page1;
			this.Recipiente2.Page = Page1;
			this.Recipiente2.Parent = CabeçalhoPágina1;
			this.Texto9.Page = Page1;
			this.Texto9.Parent = Recipiente2;
			this.Text32.Page = Page1;
			this.Text32.Parent = CabeçalhoPágina1;
			this.Text35.Page = Page1;
			this.Text35.Parent = CabeçalhoPágina1;
			this.Text36.Page = Page1;
			this.Text36.Parent = CabeçalhoPágina1;
			this.Text37.Page = Page1;
			this.Text37.Parent = CabeçalhoPágina1;
			this.Imagem1.Page = Page1;
			this.Imagem1.Parent = CabeçalhoPágina1;
			this.RodapéPágina1.Page = Page1;
			this.RodapéPágina1.Parent = Page1;
			this.Text16.Page = Page1;
			this.Text16.Parent = RodapéPágina1;
			this.Text17.Page = Page1;
			this.Text17.Parent = RodapéPágina1;
			this.Text19.Page = Page1;
			this.Text19.Parent = RodapéPágina1;
			this.TítuloRelatório1.Page = Page1;
			this.TítuloRelatório1.Parent = Page1;
			this.Texto1.Page = Page1;
			this.Texto1.Parent = TítuloRelatório1;
			this.Dados2.Page = Page1;
			this.Dados2.Parent = Page1;
			this.Texto4.Page = Page1;
			this.Texto4.Parent = Dados2;
			this.Dados1.Page = Page1;
			this.Dados1.Parent = Page1;
			this.Text18.Page = Page1;
			this.Text18.Parent = Dados1;
			this.Text20.Page = Page1;
			this.Text20.Parent = Dados1;
			this.Text22.Page = Page1;
			this.Text22.Parent = Dados1;
			this.Text24.Page = Page1;
			this.Text24.Parent = Dados1;
			this.Text26.Page = Page1;
			this.Text26.Parent = Dados1;
			this.Dados3.MasterComponent = this.Dados2;
			this.Dados3.Page = Page1;
			this.Dados3.Parent = Page1;
			this.Texto12.Page = Page1;
			this.Texto12.Parent = Dados3;
			this.Texto13.Page = Page1;
			this.Texto13.Parent = Dados3;
			this.Texto14.Page = Page1;
			this.Texto14.Parent = Dados3;
			this.Texto15.Page = Page1;
			this.Texto15.Parent = Dados3;
			this.Texto16.Page = Page1;
			this.Texto16.Parent = Dados3;
			this.Texto5.Page = Page1;
			this.Texto5.Parent = Dados3;
			this.Texto6.Page = Page1;
			this.Texto6.Parent = Dados3;
			this.Texto8.Page = Page1;
			this.Texto8.Parent = Dados3;
			this.Texto7.Page = Page1;
			this.Texto7.Parent = Dados3;
			this.Texto10.Page = Page1;
			this.Texto10.Parent = Dados3;
			this.Text1.Page = Page1;
			this.Text1.Parent = Dados3;
			this.Text2.Page = Page1;
			this.Text2.Parent = Dados3;
			this.Text3.Page = Page1;
			this.Text3.Parent = Dados3;
			this.Text4.Page = Page1;
			this.Text4.Parent = Dados3;
			this.Text5.Page = Page1;
			this.Text5.Parent = Dados3;
			this.Text6.Page = Page1;
			this.Text6.Parent = Dados3;
			this.Text7.Page = Page1;
			this.Text7.Parent = Dados3;
			this.Text8.Page = Page1;
			this.Text8.Parent = Dados3;
			this.Text9.Page = Page1;
			this.Text9.Parent = Dados3;
			this.Text10.Page = Page1;
			this.Text10.Parent = Dados3;
			this.Text11.Page = Page1;
			this.Text11.Parent = Dados3;
			this.Text12.Page = Page1;
			this.Text12.Parent = Dados3;
			this.Text13.Page = Page1;
			this.Text13.Parent = Dados3;
			this.Text14.Page = Page1;
			this.Text14.Parent = Dados3;
			this.Text15.Page = Page1;
			this.Text15.Parent = Dados3;
			this.EndRender += new System.EventHandler(this.RepAntecedentesWordsToEnd__EndRender);
            this.Recipiente2.Components.Clear();
			this.Recipiente2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Texto9});
            this.CabeçalhoPágina1.Components.Clear();
			this.CabeçalhoPágina1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Recipiente2,
						this.Text32,
						this.Text35,
						this.Text36,
						this.Text37,
						this.Imagem1});
			InitializeComponent2();
        }
        
        public void InitializeComponent2() {
            this.RodapéPágina1.Components.Clear();
			this.RodapéPágina1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text16,
						this.Text17,
						this.Text19});
            this.TítuloRelatório1.Components.Clear();
			this.TítuloRelatório1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Texto1});
            this.Dados2.Components.Clear();
			this.Dados2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Texto4});
            this.Dados1.Components.Clear();
			this.Dados1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text18,
						this.Text20,
						this.Text22,
						this.Text24,
						this.Text26});
            this.Dados3.Components.Clear();
			this.Dados3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Texto12,
						this.Texto13,
						this.Texto14,
						this.Texto15,
						this.Texto16,
						this.Texto5,
						this.Texto6,
						this.Texto8,
						this.Texto7,
						this.Texto10,
						this.Text1,
						this.Text2,
						this.Text3,
						this.Text4,
						this.Text5,
						this.Text6,
						this.Text7,
						this.Text8,
						this.Text9,
						this.Text10,
						this.Text11,
						this.Text12,
						this.Text13,
						this.Text14,
						this.Text15});
            this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.CabeçalhoPágina1,
						this.RodapéPágina1,
						this.TítuloRelatório1,
						this.Dados2,
						this.Dados1,
						this.Dados3});
            this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
						this.Page1});
            this.Styles.Clear();
			this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
						this.StyleEstilo1,
						this.StyleEstilo2});
			
			this.Comarca.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("CodComarca", "CodComarca", "CodComarca", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CodParte", "CodParte", "CodParte", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Comarca", "Comarca", "Comarca", typeof(string))});
			this.Dictionary.BusinessObjects.Add(this.Comarca);
        }
        #endregion StiReport Designer generated code - do not modify
		
		public class ComarcaBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
		{
			public ParteBusinessObject Parte;
			
			public ComarcaBusinessObject() : 
					base("Obj", "Comarca", "Comarca", "048aa91e432846b3b68407156f187b93")
			{
				this.Parte = new ParteBusinessObject();
				this.Parte.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
								new Stimulsoft.Report.Dictionary.StiDataColumn("CodParte", "CodParte", "CodParte", typeof(string)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("Filiacao", "Filiacao", "Filiacao", typeof(string)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("Nascimento", "Nascimento", "Nascimento", typeof(string)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("Nome", "Nome", "Nome", typeof(string)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("Cpf_cgc", "Cpf_cgc", "Cpf_cgc", typeof(string)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("Rg_ie", "Rg_ie", "Rg_ie", typeof(string))});
				this.BusinessObjects.Add(this.Parte);
			}
			
			/// <summary>
            /// Gets the CodComarca.
            /// </summary>
            public virtual string CodComarca
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CodComarca"], typeof(string), true);
                }
            }
			
			/// <summary>
            /// Gets the CodParte.
            /// </summary>
            public virtual string CodParte
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CodParte"], typeof(string), true);
                }
            }
			
			/// <summary>
            /// Gets the Comarca.
            /// </summary>
            public virtual string Comarca
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["Comarca"], typeof(string), true);
                }
            }
			
			public class ParteBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
			{
				public ProcessoBusinessObject Processo;
				
				public ParteBusinessObject() : 
						base("", "Parte", "Parte", "f0263bc78e514e61985abb8edc1c0e8e")
				{
					this.Processo = new ProcessoBusinessObject();
					this.Processo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("Assunto", "Assunto", "Assunto", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Classe", "Classe", "Classe", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Codigo", "Codigo", "Codigo", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Descricao", "Descricao", "Descricao", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Distribuicao", "Distribuicao", "Distribuicao", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Encerramento", "Encerramento", "Encerramento", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NumeroUnico", "NumeroUnico", "NumeroUnico", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ReuPreso", "ReuPreso", "ReuPreso", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TipoParte", "TipoParte", "TipoParte", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CodComarca", "CodComarca", "CodComarca", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("MandadoAberto", "MandadoAberto", "MandadoAberto", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("MotivoBaixa", "MotivoBaixa", "MotivoBaixa", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ObsCertidao", "ObsCertidao", "ObsCertidao", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NomePresidio", "NomePresidio", "NomePresidio", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Data_prisao", "Data_prisao", "Data_prisao", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Data_baixa", "Data_baixa", "Data_baixa", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("MotivoPrisao", "MotivoPrisao", "MotivoPrisao", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Lotacao", "Lotacao", "Lotacao", typeof(string))});
					this.BusinessObjects.Add(this.Processo);
				}
				
				/// <summary>
                /// Gets the CodParte.
                /// </summary>
                public virtual string CodParte
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(this["CodParte"], typeof(string), true);
                    }
                }
				
				/// <summary>
                /// Gets the Filiacao.
                /// </summary>
                public virtual string Filiacao
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(this["Filiacao"], typeof(string), true);
                    }
                }
				
				/// <summary>
                /// Gets the Nascimento.
                /// </summary>
                public virtual string Nascimento
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(this["Nascimento"], typeof(string), true);
                    }
                }
				
				/// <summary>
                /// Gets the Nome.
                /// </summary>
                public virtual string Nome
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(this["Nome"], typeof(string), true);
                    }
                }
				
				/// <summary>
                /// Gets the Cpf_cgc.
                /// </summary>
                public virtual string Cpf_cgc
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(this["Cpf_cgc"], typeof(string), true);
                    }
                }
				
				/// <summary>
                /// Gets the Rg_ie.
                /// </summary>
                public virtual string Rg_ie
                {
                    get
                    {
                        return (string)Stimulsoft.Report.StiReport.ChangeType(this["Rg_ie"], typeof(string), true);
                    }
                }
				
				public class ProcessoBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
				{
					public ProcessoBusinessObject() : 
							base("", "Processo", "Processo", "2919151750e9473f9db116db701cd6ae")
					{
					}
					
					/// <summary>
                    /// Gets the Assunto.
                    /// </summary>
                    public virtual string Assunto
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Assunto"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the Classe.
                    /// </summary>
                    public virtual string Classe
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Classe"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the Codigo.
                    /// </summary>
                    public virtual string Codigo
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Codigo"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the Descricao.
                    /// </summary>
                    public virtual string Descricao
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Descricao"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the Distribuicao.
                    /// </summary>
                    public virtual string Distribuicao
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Distribuicao"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the Encerramento.
                    /// </summary>
                    public virtual string Encerramento
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Encerramento"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the NumeroUnico.
                    /// </summary>
                    public virtual string NumeroUnico
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["NumeroUnico"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the ReuPreso.
                    /// </summary>
                    public virtual string ReuPreso
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["ReuPreso"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the TipoParte.
                    /// </summary>
                    public virtual string TipoParte
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["TipoParte"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the CodComarca.
                    /// </summary>
                    public virtual string CodComarca
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["CodComarca"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the MandadoAberto.
                    /// </summary>
                    public virtual string MandadoAberto
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["MandadoAberto"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the MotivoBaixa.
                    /// </summary>
                    public virtual string MotivoBaixa
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["MotivoBaixa"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the ObsCertidao.
                    /// </summary>
                    public virtual string ObsCertidao
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["ObsCertidao"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the NomePresidio.
                    /// </summary>
                    public virtual string NomePresidio
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["NomePresidio"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the Data_prisao.
                    /// </summary>
                    public virtual string Data_prisao
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Data_prisao"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the Data_baixa.
                    /// </summary>
                    public virtual string Data_baixa
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Data_baixa"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the MotivoPrisao.
                    /// </summary>
                    public virtual string MotivoPrisao
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["MotivoPrisao"], typeof(string), true);
                        }
                    }
					
					/// <summary>
                    /// Gets the Lotacao.
                    /// </summary>
                    public virtual string Lotacao
                    {
                        get
                        {
                            return (string)Stimulsoft.Report.StiReport.ChangeType(this["Lotacao"], typeof(string), true);
                        }
                    }
				}
			}
		}
	}
}
