namespace MELLEVO
{
    public class VODM403899
    {
        public class VODM286282
        {
            /// <summary>The stored snippet documents, one per module.</summary>
            public enum VODM583688
            {
                /// <summary>
                /// Members number from 0 in this order: Home is 0 and VODM089829 is 15.
                /// </summary>
                Home, Orders, Workflow, Finance, Inventory, Personnel, Accounting, Utilities, Window, Globals, HotKeys, Tools,
                VODM251744, VODM707241, VODM327946, VODM089829
            }
        }
    }
}
