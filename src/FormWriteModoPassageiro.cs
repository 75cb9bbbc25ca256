namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Asks for the channel whose passenger mode is turned on or off.
    /// </summary>
    public class FormWriteModoPassageiro : FormAtivarCanal
    {
        public FormWriteModoPassageiro()
        {
            this.Name = "FormWriteModoPassageiro";
            this.Text = "Configurar Modo Passageiro";
        }
    }
}
