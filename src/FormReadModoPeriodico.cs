namespace sw_concentrador_1wire_setup_tool
{
    /// <summary>
    /// Asks for the channel whose periodic mode is read.
    /// </summary>
    public class FormReadModoPeriodico : FormNumCanal
    {
        public FormReadModoPeriodico()
        {
            this.Name = "FormReadModoPeriodico";
            this.Text = "Status Modo Periódico";
        }
    }
}
