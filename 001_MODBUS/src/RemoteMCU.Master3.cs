/*
 * Declares RegMASTER3's register addresses and its sixteen-entry data arrays, with the Modbus
 * object and device address supplied at construction. Each per-entry setting is a separate
 * 16-element ushort array behind a plain get/set property, and names are held both as text and as
 * prepared hex strings. The getters return the stored arrays themselves, so callers change values
 * in place and any code reading the fields sees those changes.
 */
namespace MODBUS
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER3
        {
            /// <summary>
            /// Each address is written as a base plus an offset; the sums are used as plain
            /// register numbers.
            /// </summary>
            private const int Expand_Register1_high_low_address = 1000 + 840;

            /// <summary>
            /// These start addresses step by 96, which equals 6 entries of 16 registers in the
            /// per-entry layout that RegMASTER2.Write builds.
            /// </summary>
            private const int Expand_Register49_start_address = 2000 + 624;
            private const int Expand_Register55_start_address = 2000 + 720;
            private const int Expand_Register61_start_address = 2000 + 816;

            /// <summary>
            /// Name addresses step by 80, which equals 4 names of 20 registers each in that same
            /// layout.
            /// </summary>
            private const int Expand_Register1_NAME_address = 3000 + 840;
            private const int Expand_Register5_NAME_address = 3000 + 920;
            private const int Expand_Register9_NAME_address = 3000 + 1000;
            private const int Expand_Register13_NAME_address = 3000 + 1080;

            private const int Expand_Register_Current_address = 4000 + 400;

            /// <summary>
            /// In RegMASTER2.Import_Write the same-named array is sent verbatim as register hex
            /// text. Here it starts as 16 null strings.
            /// </summary>
            private string[] _Expand_Register_NAME_UINT16;
            private ushort[] _high_low;

            private ushort[] _Function_code;

            private ushort[] _Expand_Register;
            private ushort[] _Expand_Register_Status;
            private ushort[] _Expand_Register_ID;

            private ushort[] _Expand_Register_IOID;
            private ushort[] _Expand_Register_TYPE;
            private ushort[] _Expand_Register_Confirm_time;
            private ushort[] _Expand_Register_Interval_time;

            private ushort[] _Expand_Register_High_limitH;
            private ushort[] _Expand_Register_High_limitL;
            private ushort[] _Expand_Register_Low_limitH;
            private ushort[] _Expand_Register_Low_limitL;

            private string[] _Expand_Register_NAME;

            /// <summary>
            /// Both are set only in the constructor, and no property exposes them.
            /// </summary>
            private Modbus objMB;
            private byte Addr;

            /// <summary>
            /// Setters store the given array without copying or checking its length, replacing the
            /// 16-element array made in the constructor. Getters hand back the stored array itself.
            /// </summary>
            public string[] Expand_Register_NAME_UINT16
            {
                get { return _Expand_Register_NAME_UINT16; }
                set { _Expand_Register_NAME_UINT16 = value; }
            }
            public ushort[] high_low
            {
                get { return _high_low; }
                set { _high_low = value; }
            }

            public ushort[] Function_code
            {
                get { return _Function_code; }
                set { _Function_code = value; }
            }
            public ushort[] Expand_Register
            {
                get { return _Expand_Register; }
                set { _Expand_Register = value; }
            }
            public ushort[] Expand_Register_Status
            {
                get { return _Expand_Register_Status; }
                set { _Expand_Register_Status = value; }
            }
            public ushort[] Expand_Register_ID
            {
                get { return _Expand_Register_ID; }
                set { _Expand_Register_ID = value; }
            }
            public ushort[] Expand_Register_IOID
            {
                get { return _Expand_Register_IOID; }
                set { _Expand_Register_IOID = value; }
            }
            public ushort[] Expand_Register_TYPE
            {
                get { return _Expand_Register_TYPE; }
                set { _Expand_Register_TYPE = value; }
            }
            public ushort[] Expand_Register_Confirm_time
            {
                get { return _Expand_Register_Confirm_time; }
                set { _Expand_Register_Confirm_time = value; }
            }
            public ushort[] Expand_Register_Interval_time
            {
                get { return _Expand_Register_Interval_time; }
                set { _Expand_Register_Interval_time = value; }
            }
            public ushort[] Expand_Register_High_limitH
            {
                get { return _Expand_Register_High_limitH; }
                set { _Expand_Register_High_limitH = value; }
            }
            public ushort[] Expand_Register_High_limitL
            {
                get { return _Expand_Register_High_limitL; }
                set { _Expand_Register_High_limitL = value; }
            }
            public ushort[] Expand_Register_Low_limitH
            {
                get { return _Expand_Register_Low_limitH; }
                set { _Expand_Register_Low_limitH = value; }
            }
            public ushort[] Expand_Register_Low_limitL
            {
                get { return _Expand_Register_Low_limitL; }
                set { _Expand_Register_Low_limitL = value; }
            }
            public string[] Expand_Register_NAME
            {
                get { return _Expand_Register_NAME; }
                set { _Expand_Register_NAME = value; }
            }
            // reg 용 생성자
            public RegMASTER3(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;

                // Every per-entry array gets exactly 16 slots. Numeric arrays start at zero, and
                // both name arrays hold null strings until callers fill them.
                _high_low = new ushort[16];
                _Function_code = new ushort[16];
                _Expand_Register = new ushort[16];
                _Expand_Register_Status = new ushort[16];
                _Expand_Register_ID = new ushort[16];
                _Expand_Register_IOID = new ushort[16];
                _Expand_Register_TYPE = new ushort[16];
                _Expand_Register_Confirm_time = new ushort[16];
                _Expand_Register_Interval_time = new ushort[16];
                _Expand_Register_High_limitH = new ushort[16];
                _Expand_Register_High_limitL = new ushort[16];
                _Expand_Register_Low_limitH = new ushort[16];
                _Expand_Register_Low_limitL = new ushort[16];
                _Expand_Register_NAME = new string[16];
                _Expand_Register_NAME_UINT16 = new string[16];
            }
        } 
    }
}
