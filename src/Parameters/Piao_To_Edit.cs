namespace Parameters
{
    /// <summary>A stock transfer not yet approved (its draft), table Piao_To_Edit: the fields of o_Piao_To.</summary>
    public class o_Piao_To_Edit : o_Piao_To
    {
        public o_Piao_To_Edit()
        {
        }

        /// <summary>Loads the draft with that ID.</summary>
        public o_Piao_To_Edit(string id) : base(id)
        {
        }
    }
}
