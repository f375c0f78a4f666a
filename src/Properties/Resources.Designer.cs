namespace MPHTool.Properties {
    /// <summary>
    ///   Třída prostředku pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Tato třída byla automaticky generována třídou StronglyTypedResourceBuilder
    // pomocí nástroje, například ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a potom znovu spusťte ResGen
    // s parametrem /str nebo znovu sestavte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Vrací třídu ResourceManager používanou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MPHTool.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy prostředků.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci activated.
        /// </summary>
        internal static string activated {
            get {
                return ResourceManager.GetString("activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci address.
        /// </summary>
        internal static string address {
            get {
                return ResourceManager.GetString("address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci autoReload.
        /// </summary>
        internal static string autoReload {
            get {
                return ResourceManager.GetString("autoReload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci autoSave.
        /// </summary>
        internal static string autoSave {
            get {
                return ResourceManager.GetString("autoSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci calibration.
        /// </summary>
        internal static string calibration {
            get {
                return ResourceManager.GetString("calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci calPoints.
        /// </summary>
        internal static string calPoints {
            get {
                return ResourceManager.GetString("calPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci calType.
        /// </summary>
        internal static string calType {
            get {
                return ResourceManager.GetString("calType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci chart.
        /// </summary>
        internal static string chart {
            get {
                return ResourceManager.GetString("chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci chartType.
        /// </summary>
        internal static string chartType {
            get {
                return ResourceManager.GetString("chartType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci colon.
        /// </summary>
        internal static string colon {
            get {
                return ResourceManager.GetString("colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci conc.
        /// </summary>
        internal static string conc {
            get {
                return ResourceManager.GetString("conc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci conductivity.
        /// </summary>
        internal static string conductivity {
            get {
                return ResourceManager.GetString("conductivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci configuration.
        /// </summary>
        internal static string configuration {
            get {
                return ResourceManager.GetString("configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci connectionWithInstrument.
        /// </summary>
        internal static string connectionWithInstrument {
            get {
                return ResourceManager.GetString("connectionWithInstrument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci connectToServer.
        /// </summary>
        internal static string connectToServer {
            get {
                return ResourceManager.GetString("connectToServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci currentLoopSetup.
        /// </summary>
        internal static string currentLoopSetup {
            get {
                return ResourceManager.GetString("currentLoopSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci insertActToTable.
        /// </summary>
        internal static string insertActToTable {
            get {
                return ResourceManager.GetString("insertActToTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci load.
        /// </summary>
        internal static string load {
            get {
                return ResourceManager.GetString("load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci measType.
        /// </summary>
        internal static string measType {
            get {
                return ResourceManager.GetString("measType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci measurement.
        /// </summary>
        internal static string measurement {
            get {
                return ResourceManager.GetString("measurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci networkMode.
        /// </summary>
        internal static string networkMode {
            get {
                return ResourceManager.GetString("networkMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci newTable.
        /// </summary>
        internal static string newTable {
            get {
                return ResourceManager.GetString("newTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci openConn.
        /// </summary>
        internal static string openConn {
            get {
                return ResourceManager.GetString("openConn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci otherFunctions.
        /// </summary>
        internal static string otherFunctions {
            get {
                return ResourceManager.GetString("otherFunctions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci ph.
        /// </summary>
        internal static string ph {
            get {
                return ResourceManager.GetString("ph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci port.
        /// </summary>
        internal static string port {
            get {
                return ResourceManager.GetString("port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci readCalibration.
        /// </summary>
        internal static string readCalibration {
            get {
                return ResourceManager.GetString("readCalibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci relativeMilivolt.
        /// </summary>
        internal static string relativeMilivolt {
            get {
                return ResourceManager.GetString("relativeMilivolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci renderChart.
        /// </summary>
        internal static string renderChart {
            get {
                return ResourceManager.GetString("renderChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci runServer.
        /// </summary>
        internal static string runServer {
            get {
                return ResourceManager.GetString("runServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci save.
        /// </summary>
        internal static string save {
            get {
                return ResourceManager.GetString("save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci saveTable.
        /// </summary>
        internal static string saveTable {
            get {
                return ResourceManager.GetString("saveTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci second.
        /// </summary>
        internal static string second {
            get {
                return ResourceManager.GetString("second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci semicolon.
        /// </summary>
        internal static string semicolon {
            get {
                return ResourceManager.GetString("semicolon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci showSlope.
        /// </summary>
        internal static string showSlope {
            get {
                return ResourceManager.GetString("showSlope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci slope.
        /// </summary>
        internal static string slope {
            get {
                return ResourceManager.GetString("slope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci specificConductivity.
        /// </summary>
        internal static string specificConductivity {
            get {
                return ResourceManager.GetString("specificConductivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci tabelator.
        /// </summary>
        internal static string tabelator {
            get {
                return ResourceManager.GetString("tabelator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci table.
        /// </summary>
        internal static string table {
            get {
                return ResourceManager.GetString("table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci textToQuotes.
        /// </summary>
        internal static string textToQuotes {
            get {
                return ResourceManager.GetString("textToQuotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci thermoGaugeState.
        /// </summary>
        internal static string thermoGaugeState {
            get {
                return ResourceManager.GetString("thermoGaugeState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci tr_y.
        /// </summary>
        internal static string tr_y {
            get {
                return ResourceManager.GetString("tr_y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odpovídá hledanému řetězci writeCalibration.
        /// </summary>
        internal static string writeCalibration {
            get {
                return ResourceManager.GetString("writeCalibration", resourceCulture);
            }
        }
    }
}
