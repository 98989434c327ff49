Create Table MsCom (Name Text Collate NoCase, SetCOM Text, SetBaudRate Long, SetParity Text, SetDataBits Long, SetStopBits Long,
  SetRts Boolean, SetXon Boolean, SetPsin Boolean, SetToO Boolean, SetDELHE Boolean, SetDEL Boolean, SetDC4 Boolean,
  Setdelay Boolean, SetdelayTime Long, SetMsCode Text, NetWork Boolean, Path Text);
Create Table MsComNetwork (Name Text Collate NoCase, ServerIP Text, ServerPORT Long, Mode Text, PathDir Text,
  UserName Text, UserPass Text, DirMode Text);
Create Table SetForm (Setting1 Text, Setting2 Text, Setting3 Text, Setting4 Text);
Create Table SetFtpServer (ServerIP Text, ServerPort Text, DirMode Text, PathDir Text, Setting1 Boolean, Setting2 Long);
Create Table SetAutoGroup (name Text Collate NoCase, OutFile Text, SetGetDir Text, SetSaveDir Text, GetDir Text,
  GetFileName Text, SaveDir Text, SaveFileName Text, StartSleep Text, Status Text, FileDir Text);
Create Table SetAutoGroupLanguage (name Text Collate NoCase, InFile Text, OutFile Text, SetGetDir Text, SetSaveDir Text,
  OutfileCode1 Text, OutFileCode2 Text, OutfileCode3 Text, GetDir Text, GetFileName Text, SaveDir Text, SaveFileName Text,
  StartSleep Text, NetWork Text, Code1 Text, Status Text, NoSaveCode Text, MarkCode Text, Code2 Text, FileDir Text,
  OutNumberCode Text, SpaceCode Text);
Create Table MsAlogRec (Name Text, FTPIP Text, FTPPORT Text, StartTime Text, CloseTimer Text, SendReadTimer Text,
  NetWork Boolean, Event Text, IO Text, FileName Text, ServerFileName Text);
