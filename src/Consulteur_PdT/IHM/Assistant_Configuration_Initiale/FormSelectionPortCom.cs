// SQUELETTE : à remplacer par la vraie classe.
namespace Consulteur_PdT.IHM.Assistant_Configuration_Initiale
{
    public class FormSelectionPortCom : System.Windows.Forms.Form
    {
        public FormSelectionPortCom(AppConfig config) { } public bool ConfigOK; public bool VersionLecteurOK; public string PortCOM = string.Empty; public void SelectThisCOMPort(string port) { }
    }
}
