/*
 * Defines two data-contract types for serialization. Father carries a name plus one SystemInfo,
 * and SystemInfo holds nineteen device values: ten ints and nine strings. Only the properties
 * carry [DataMember], so a serializer reads and writes each value through the property accessors,
 * which simply forward to backing fields. Values can be set through the constructor, the
 * properties or the public fields, and all three routes land in the same storage.
 */
using System.Runtime.Serialization;

namespace DeviceJson
{
    /// <summary>
    /// Program only encloses the two contracts, so other code reaches them as Program.Father and
    /// Program.SystemInfo.
    /// </summary>
    class Program
    {
        /// <summary>
        /// The contract namespace "jsonlearn" differs from the "DeviceJson" namespace on
        /// SystemInfo, so the two types belong to separate contract namespaces. Changing either
        /// string changes the contract name that serialized data must match.
        /// </summary>
        [DataContract(Namespace = "jsonlearn")]
        public class Father
        {
            /// <summary>
            /// These backing fields are private, unlike those in SystemInfo, so Name and SystemInfo
            /// can only be changed through their properties.
            /// </summary>
            private string _Name;
            private SystemInfo _SystemInfo;

            [DataMember]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            /// <summary>
            /// Nothing here creates a SystemInfo by default, so a new Father holds null here until
            /// one is assigned.
            /// </summary>
            [DataMember]
            public SystemInfo SystemInfo
            {
                get { return _SystemInfo; }
                set { _SystemInfo = value; }
            }


        }
        /// <summary>
        /// There is no parameterless constructor, so new SystemInfo() does not compile.
        /// DataContractSerializer still fills the object on reading, because it creates it without
        /// running a constructor and then uses the property setters.
        /// </summary>
        [DataContract(Namespace = "DeviceJson")]
        public class SystemInfo
        {
            /// <summary>
            /// These fields are public but carry no [DataMember]. Each one reaches the output only
            /// because it backs a marked property, so a field added without a matching marked
            /// property is left out.
            /// </summary>
            public int _AlarmInChannel;
            public int _AlarmOutChannel;
            public int _AudioInChannel;
            public string _BuildTime;
            public int _CombineSwitch;
            public string _DeviceRunTime;
            public int _DigChannel;
            public string _EncryptVersion;
            public int _ExtraChannel;
            public string _HardWare;
            public string _HardWareVersion;
            public string _SerialNo;
            public string _SoftWareVersion;
            public int _TalkInChannel;
            public int _TalkOutChannel;
            public string _UpdataTime;
            public string _UpdataType;
            public int _VideoInChannel;
            public int _VideoOutChannel;

            /// <summary>
            /// The parameters follow the same alphabetical order as the fields, and neighbouring
            /// ones often share a type. Swapped arguments such as TalkInChannel and TalkOutChannel
            /// still compile and land in the wrong fields. No value is checked, so negative counts
            /// and null strings are stored as given.
            /// </summary>
            public SystemInfo(
                int AlarmInChannel,
                int AlarmOutChannel,
                int AudioInChannel,
                string BuildTime,
                int CombineSwitch,
                string DeviceRunTime,
                int DigChannel,
                string EncryptVersion,
                int ExtraChannel,
                string HardWare,
                string HardWareVersion,
                string SerialNo,
                string SoftWareVersion,
                int TalkInChannel,
                int TalkOutChannel,
                string UpdataTime,
                string UpdataType,
                int VideoInChannel,
                int VideoOutChannel
                )
            {
                 _AlarmInChannel=AlarmInChannel;
                 _AlarmOutChannel = AlarmOutChannel;
                 _AudioInChannel = AudioInChannel;
                 _BuildTime = BuildTime;
                 _CombineSwitch = CombineSwitch;
                 _DeviceRunTime = DeviceRunTime;
                 _DigChannel = DigChannel;
                 _EncryptVersion = EncryptVersion;
                 _ExtraChannel = ExtraChannel;
                 _HardWare = HardWare; 
                 _HardWareVersion = HardWareVersion;
                 _SerialNo = SerialNo;
                 _SoftWareVersion = SoftWareVersion;
                 _TalkInChannel = TalkInChannel;
                _TalkOutChannel = TalkOutChannel;
                _UpdataTime= UpdataTime;
                _UpdataType= UpdataType;
                _VideoInChannel = VideoInChannel;
                _VideoOutChannel = VideoOutChannel;


            }



            /// <summary>
            /// Each property maps one-to-one to its field with no conversion. The serialized member
            /// name is the property name, not the underscore field name.
            /// </summary>
            [DataMember]
            public int AlarmInChannel
            {
                get { return _AlarmInChannel; }
                set { _AlarmInChannel = value; }
            }
            [DataMember]
            public int AlarmOutChannel
            {
                get { return _AlarmOutChannel; }
                set { _AlarmOutChannel = value; }
            }
            [DataMember]
            public int AudioInChannel
            {
                get { return _AudioInChannel; }
                set { _AudioInChannel = value; }
            }
            [DataMember]
            public string BuildTime
            {
                get { return _BuildTime; }
                set { _BuildTime = value; }
            }
            [DataMember]
            public int CombineSwitch
            {
                get { return _CombineSwitch; }
                set { _CombineSwitch = value; }
            }
            [DataMember]
            public string DeviceRunTime
            {
                get { return _DeviceRunTime; }
                set { _DeviceRunTime = value; }
            }
            [DataMember]
            public int DigChannel
            {
                get { return _DigChannel; }
                set { _DigChannel = value; }
            }
            [DataMember]
            public string EncryptVersion
            {
                get { return _EncryptVersion; }
                set { _EncryptVersion = value; }
            }
            [DataMember]
            public int ExtraChannel
            {
                get { return _ExtraChannel; }
                set { _ExtraChannel = value; }
            }
            [DataMember]
            public string HardWare
            {
                get { return _HardWare; }
                set { _HardWare = value; }
            }
            [DataMember]
            public string HardWareVersion
            {
                get { return _HardWareVersion; }
                set { _HardWareVersion = value; }
            }
            [DataMember]
            public string SerialNo
            {
                get { return _SerialNo; }
                set { _SerialNo = value; }
            }
            [DataMember]
            public string SoftWareVersion
            {
                get { return _SoftWareVersion; }
                set { _SoftWareVersion = value; }
            }
            [DataMember]
            public int TalkInChannel
            {
                get { return _TalkInChannel; }
                set { _TalkInChannel = value; }
            }
            [DataMember]
            public int TalkOutChannel
            {
                get { return _TalkOutChannel; }
                set { _TalkOutChannel = value; }
            }
            /// <summary>
            /// Times and versions such as UpdataTime are kept as raw strings, so whatever format
            /// the caller supplies passes through unparsed.
            /// </summary>
            [DataMember]
            public string UpdataTime
            {
                get { return _UpdataTime; }
                set { _UpdataTime = value; }
            }
            [DataMember]
            public string UpdataType
            {
                get { return _UpdataType; }
                set { _UpdataType = value; }
            }
            [DataMember]
            public int VideoInChannel
            {
                get { return _VideoInChannel; }
                set { _VideoInChannel = value; }
            }
            [DataMember]
            public int VideoOutChannel
            {
                get { return _VideoOutChannel; }
                set { _VideoOutChannel = value; }
            }
        }
    }
}
