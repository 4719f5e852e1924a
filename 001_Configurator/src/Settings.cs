/*
 * Holds device settings records that can each be rebuilt from a byte array and written back to
 * bytes. Strings are stored in code page 1251 and end with a zero byte, and numbers wider than a
 * byte are stored low byte first. Each ToByteArray puts a SettingsGroup byte first, but each
 * byte-array constructor reads its first field at index 0, so the array it gets starts after that
 * group byte. AllSettings gathers these records, together with other settings types, into one
 * object.
 */
using System.Text;
using System.Collections.Generic;
namespace Configurator{/*
 Bit	Признак	Описание
0	Банковский платежный агент
1	Банковский платежный субагент
2	Платежный агент
3	Платежный субагент
4	Поверенный
5	Комиссионер
6	Агент
7	Значение не задано
*/
public enum AgentType : byte{BankPaymentAgent=1,BankPaymentSubagent=2,PaymentAgent=4,PaymentSubagent=8,Attorney=0x10,CommissionAgent=0x20,Agent=0x40,None=0x80};
public enum CaclulationSign: byte{Sign1=1,Sign2=2,Sign3=3,Sign4=4,Sign5=5,Sign6=6,Sign7=7};
public enum CaclulationMode : byte{Incoming=1,Consumption=2};
/// <summary>
/// Each value is a single bit (1, 2, 4 … 0x20), so several tax types can be combined in one byte
/// with bitwise OR.
/// </summary>
public enum TaxTypeEnum : byte{Type1=1,Type2=2,Type3=0x4,Type4=0x8,Type5=0x10,Type6=0x20};
public enum PaymentType : byte{CashAndEMoney=0,Prepayment=1,Postpay=2,Providing=3};
public enum ComportDeviceEnum: byte{NoDevice=0, Scanner9600=1, Scanner19200=2, Scanner38400=3, Scanner57600=4, Scanner115200=5, LibraWeightK=6, LibraMercury=7};
/// <summary>
/// Requisites through Departments take the implicit values 0–3, and the rest are set explicitly
/// from 5 to 11, so no member has the value 4; ToByteArray methods write these values as their
/// first byte.
/// </summary>
public enum SettingsGroup : byte{Requisites,OFD,Cashiers,Departments,PaySettings=5,Correction=6,OtherSettings=7,AgentSettings=8,NetworkSettings=9,GoodsSettings=10,TicketSettings=11};
public enum GoodsBaseEnum : byte { Inner=0, Local=1, Online=2};
public enum UserRole: byte{Cashier=0,Admin=1,Specialist=2,Inspector=3};
public enum ConnectionType: byte{LAN=0,GSM=1};
public class AgentSettings{
public AgentType AgentType{get;set;}
public string Tag1073{get;set;}
public string Tag1044{get;set;}
public string Tag1074{get;set;}
public string Tag1026{get;set;}
public string Tag1016{get;set;}
public string Tag1005{get;set;}
public string Tag1075{get;set;}
public string Tag1171{get;set;}
public AgentSettings(){}
/// <summary>
/// Byte 0 is the agent type, followed by eight zero-terminated strings in the fixed order Tag1073,
/// Tag1044, Tag1074, Tag1026, Tag1016, Tag1005, Tag1075, Tag1171. Each loop starts with i++ to step
/// past the previous byte, either the type byte or a terminator. For example,
/// [0x04,0x41,0x00,0x00,…] gives PaymentAgent, Tag1073 "A" and an empty Tag1044. If a terminator is
/// absent, the read runs past the end of the array and throws.
/// </summary>
public AgentSettings(byte[] array){
var i=0;
AgentType=(AgentType)array[i];
var tag1073=new List<byte>();i++;while(array[i]!=0){tag1073.Add(array[i]);i++;}
Tag1073=Encoding.GetEncoding(1251).GetString(tag1073.ToArray());
var tag1044=new List<byte>();i++;while(array[i]!=0){tag1044.Add(array[i]);i++;}
Tag1044=Encoding.GetEncoding(1251).GetString(tag1044.ToArray());
var tag1074=new List<byte>();i++;while(array[i]!=0){tag1074.Add(array[i]);i++;}
Tag1074=Encoding.GetEncoding(1251).GetString(tag1074.ToArray());
var tag1026=new List<byte>();i++;while(array[i]!=0){tag1026.Add(array[i]);i++;}
Tag1026=Encoding.GetEncoding(1251).GetString(tag1026.ToArray());
var tag1016=new List<byte>();i++;while(array[i]!=0){tag1016.Add(array[i]);i++;}
Tag1016=Encoding.GetEncoding(1251).GetString(tag1016.ToArray());
var tag1005=new List<byte>();i++;while(array[i]!=0){tag1005.Add(array[i]);i++;}
Tag1005=Encoding.GetEncoding(1251).GetString(tag1005.ToArray());
var tag1075=new List<byte>();i++;while(array[i]!=0){tag1075.Add(array[i]);i++;}
Tag1075=Encoding.GetEncoding(1251).GetString(tag1075.ToArray());
var tag1171=new List<byte>();i++;while(array[i]!=0){tag1171.Add(array[i]);i++;}
Tag1171=Encoding.GetEncoding(1251).GetString(tag1171.ToArray());
}
/// <summary>
/// Writes group byte 8, then the type, then each tag with its zero terminator, in the same order
/// the constructor reads them. Every tag must be non-null, because Encoding.GetBytes throws on a
/// null string.
/// </summary>
public byte[] ToByteArray(){
var result=new List<byte>();
result.Add((byte)SettingsGroup.AgentSettings);
result.Add((byte)AgentType);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Tag1073));result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Tag1044));result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Tag1074));result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Tag1026));result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Tag1016));result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Tag1005));result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Tag1075));result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Tag1171));result.Add(0);
return result.ToArray();}
}

public class GoodsSettings{
public string DefaultGoodsName{get;set;}
public byte HardGoodsBaseWorkMode{get;set;}
public byte DepartmentIsGoodsName{get;set;}
public GoodsSettings(){}
/// <summary>
/// Reads the name up to its zero terminator, then the two bytes that follow it. The pre-increment
/// ++i first moves from the terminator onto the mode byte.
/// </summary>
public GoodsSettings(byte[] array){
var i=0;
var tag1020=new List<byte>();while(array[i]!=0){tag1020.Add(array[i]);i++;}
DefaultGoodsName=Encoding.GetEncoding(1251).GetString(tag1020.ToArray());
HardGoodsBaseWorkMode=array[++i];
DepartmentIsGoodsName=array[++i];
}
public byte[] ToByteArray(){
var result=new List<byte>();
result.Add((byte)SettingsGroup.GoodsSettings);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(DefaultGoodsName));result.Add(0);
result.Add(HardGoodsBaseWorkMode);
result.Add(DepartmentIsGoodsName);
return result.ToArray();
}
};

public class OtherSettings{
public string Header{get;set;}
public string Bottom{get;set;}
public byte HeaderSize{get;set;}
public byte BottomSize{get;set;}
public ComportDeviceEnum ComportDevice{get;set;}
public GoodsBaseEnum GoodsBase {get;set;}
public string IPAddress {get;set;}
public string Port { get; set;}
public OtherSettings(){}
/// <summary>
/// Reads the header and footer strings, four single-byte fields, then the IP address and port
/// strings. Each string ends with a zero byte.
/// </summary>
public OtherSettings(byte[] array){
var i=0;
var line0=new List<byte>();var line1=new List<byte>();var tag1037=new List<byte>();var tag1036=new List<byte>();
while(array[i]!=0){line0.Add(array[i]);i++;}
i++;
while(array[i]!=0){line1.Add(array[i]);i++;}
Header=Encoding.GetEncoding(1251).GetString(line0.ToArray());
Bottom=Encoding.GetEncoding(1251).GetString(line1.ToArray());
// i still points at Bottom's terminator here, so ++i lands on the first byte after it.
HeaderSize=array[++i];
BottomSize=array[++i];
ComportDevice=(ComportDeviceEnum)array[++i];
GoodsBase=(GoodsBaseEnum)array[++i];
// The extra i++ steps past the GoodsBase byte to the start of the IP string.
i++;while(array[i]!=0){tag1037.Add(array[i]);i++;}
IPAddress=Encoding.GetEncoding(1251).GetString(tag1037.ToArray());
i++;while(array[i]!=0){tag1036.Add(array[i]);i++;}
Port=Encoding.GetEncoding(1251).GetString(tag1036.ToArray());
}

public byte[] ToByteArray(){
var result=new List<byte>();
result.Add((byte)SettingsGroup.OtherSettings);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Header));
result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Bottom));
result.Add(0);
result.Add(HeaderSize);
result.Add(BottomSize);
result.Add((byte)ComportDevice);
result.Add((byte)GoodsBase);
// A null or empty address still writes its terminator, and the constructor reads that back as an
// empty string rather than null.
if(!string.IsNullOrEmpty(IPAddress)) result.AddRange(Encoding.GetEncoding(1251).GetBytes(IPAddress));
result.Add(0);
if(!string.IsNullOrEmpty(Port)) result.AddRange(Encoding.GetEncoding(1251).GetBytes(Port));
result.Add(0);
return result.ToArray();
}
}

public class CorrectionBase{
public string DocumentName{get;set;}
public string DocumentNumber{get;set;}
public uint DocumentDate{get;set;}
public CorrectionBase(){}
/// <summary>
/// Two zero-terminated strings are followed by a 32-bit date assembled little-endian. For example,
/// the bytes 0x10,0x27,0x00,0x00 give 0x2710 = 10000.
/// </summary>
public CorrectionBase(byte[] array){
var i=0;
var btag1033=new List<byte>();var btag1034=new List<byte>();
while(array[i]!=0){btag1033.Add(array[i]);i++;}
i++;
while(array[i]!=0){btag1034.Add(array[i]);i++;}
DocumentName=Encoding.GetEncoding(1251).GetString(btag1033.ToArray());
DocumentNumber=Encoding.GetEncoding(1251).GetString(btag1034.ToArray());
DocumentDate=array[++i];
DocumentDate+=(uint)array[++i]<<8;
DocumentDate+=(uint)array[++i]<<16;
DocumentDate+=(uint)array[++i]<<24;
}
public byte[] ToByteArray(){
var result=new List<byte>();
result.Add((byte)SettingsGroup.Correction);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(DocumentName));
result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(DocumentNumber));
result.Add(0);
// The casts to byte keep only the low 8 bits of each shifted value, which matches the order the
// constructor reassembles.
result.Add((byte)DocumentDate);
result.Add((byte)(DocumentDate>>8));
result.Add((byte)(DocumentDate>>16));
result.Add((byte)(DocumentDate>>24));
return result.ToArray();
}
}

/// <summary>
/// Only a container. It has no byte conversion of its own, and each member is serialized through
/// its own type.
/// </summary>
public class AllSettings{
public Requisites Requisites{get;set;}
public OFD OFD {get;set;}
public List<User> Cashiers {get;set;}
public List<Department> Departments {get;set;}
public PaySettings PaySettings{get;set;}
public CorrectionBase CorrectionBase{get;set;}
public OtherSettings OtherSettings{get;set;}
public AgentSettings AgentSettings{get;set;}
public NetworkSettings NetworkSettings {get;set;}
public AllSettings(){}
}

public class OFD{
public string IpAddress{get;set;}
public string Port{get;set;}
public string Name{get;set;}
public short Timer{get;set;}
public string EMail{get;set;}
public OFD(){}
/// <summary>
/// The four strings come in byte order IpAddress, Port, Name, EMail, followed by a two-byte timer
/// stored low byte first.
/// </summary>
public OFD(byte[] array){
var i=0;
var tag1022=new List<byte>();var tag1023=new List<byte>();var tag1024=new List<byte>();var tag1041=new List<byte>();
while(array[i]!=0){tag1022.Add(array[i]);i++;}
i++;
while(array[i]!=0){tag1023.Add(array[i]);i++;}
i++;
while(array[i]!=0){tag1024.Add(array[i]);i++;}
i++;
while(array[i]!=0){tag1041.Add(array[i]);i++;}
IpAddress=Encoding.GetEncoding(1251).GetString(tag1022.ToArray());
Port=Encoding.GetEncoding(1251).GetString(tag1023.ToArray());
Name=Encoding.GetEncoding(1251).GetString(tag1024.ToArray());
EMail=Encoding.GetEncoding(1251).GetString(tag1041.ToArray());
// For example, 0x2C,0x01 gives 44 + 256 = 300. A high byte of 0x80 or more, shifted and cast to
// short, wraps to a negative value in the default unchecked context, such as 0x80 giving -32768.
Timer=(short)(array[++i]);
Timer+=(short)(array[++i]<<8);
}

public byte[] ToByteArray(){
var result=new List<byte>();
result.Add((byte)SettingsGroup.OFD);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(IpAddress));
result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Port));
result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(Name));
result.Add(0);
result.AddRange(Encoding.GetEncoding(1251).GetBytes(EMail));
result.Add(0);
// The low byte is written before the high byte, mirroring how the constructor reads them.
result.Add((byte)Timer);
result.Add((byte)(Timer>>8));
return result.ToArray();
}
}

/// <summary>
/// Holds a role and three strings. No byte conversion is defined for this type.
/// </summary>
public class User{
public UserRole Role{get;set;}
public string Name{get;set;}
public string Password{get;set;}
public string TYN{get;set;}
public User(){}
}
}
