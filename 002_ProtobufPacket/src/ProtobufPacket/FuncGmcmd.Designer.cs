using System;
using System.Collections.Generic;
using System.Text;

namespace ProtobufPacket
{
		[global::System.Serializable]
	    public class GC_RET_SELOBJ_INFO
        {
			 public GC_RET_SELOBJ_INFO()
			{
			}

            private bool   m_isHave_objId;
            private int    m_objId;                

            private bool   m_isHave_seleobjId;
            private int    m_seleobjId;                

		    public static GC_RET_SELOBJ_INFO Deserialize(global::System.IO.Stream stream)
            {
                GC_RET_SELOBJ_INFO instance = new GC_RET_SELOBJ_INFO();
                Deserialize(stream, instance);
               return instance;
            }

		    public static GC_RET_SELOBJ_INFO DeserializeLengthDelimited(System.IO.Stream stream)
			{
				GC_RET_SELOBJ_INFO instance = new GC_RET_SELOBJ_INFO();
				GC_RET_SELOBJ_INFO.DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static GC_RET_SELOBJ_INFO DeserializeLength(global::System.IO.Stream stream, int length)
			{
				GC_RET_SELOBJ_INFO instance = new GC_RET_SELOBJ_INFO();
				GC_RET_SELOBJ_INFO.DeserializeLength(stream,length, instance);
				return instance;
			}

            public static GC_RET_SELOBJ_INFO Deserialize(byte[] buffer)
            {
			    GC_RET_SELOBJ_INFO instance = new GC_RET_SELOBJ_INFO();
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				    Deserialize(ms, instance);
               return instance;
            }

            public static GC_RET_SELOBJ_INFO Deserialize(byte[] buffer, GC_RET_SELOBJ_INFO instance)
            {
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
               return instance;
            }

            public static GC_RET_SELOBJ_INFO Deserialize(global::System.IO.Stream stream, GC_RET_SELOBJ_INFO instance)
            {
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        break;
                    case 8:
                        instance.objId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 16:
                        instance.seleobjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                }
                break;
            }
            
               return instance;
            }

            public static GC_RET_SELOBJ_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_SELOBJ_INFO instance)
            {
				long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (stream.Position < limit)
				{
					int num = stream.ReadByte();
					if (num == -1)
					    throw new global::System.IO.EndOfStreamException();
		            switch (num)
					{
						case 8: instance.objId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 16: instance.seleobjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
			            default:
		                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				if(stream.Position == limit)
				    return instance;
				throw new global::System.InvalidOperationException("Read past max limit");
        
            }
            public static GC_RET_SELOBJ_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_SELOBJ_INFO instance)
            {
				long limit = stream.Position + length;				
				while (stream.Position < limit)
				{
					int num = stream.ReadByte();
					if (num == -1)
					    throw new global::System.IO.EndOfStreamException();
		            switch (num)
					{
						case 8: instance.objId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 16: instance.seleobjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
			            default:
		                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				if(stream.Position == limit)
				    return instance;
				throw new global::System.InvalidOperationException("Read past max limit");
            }
			
		    public static void Serialize(global::System.IO.Stream stream, GC_RET_SELOBJ_INFO instance)
            {
											stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.objId);
											stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.seleobjId);
            }
			public static byte[] SerializeToBytes(GC_RET_SELOBJ_INFO instance)
		    {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }			
		    }

            public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RET_SELOBJ_INFO instance)
            {
				byte[] buffer = SerializeToBytes(instance);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
            }
			
            public bool has_objId
            {
                get { return m_isHave_objId; }
            }
            public int objId
            {
                get { return m_objId; }
                set { m_objId = value;            
                    m_isHave_objId = true;
                }
            }
            public bool has_seleobjId
            {
                get { return m_isHave_seleobjId; }
            }
            public int seleobjId
            {
                get { return m_seleobjId; }
                set { m_seleobjId = value;            
                    m_isHave_seleobjId = true;
                }
            }
        }


		[global::System.Serializable]
	    public class GC_SYNSELTRAGET_ATTR
        {
			 public GC_SYNSELTRAGET_ATTR()
			{
			}

            private bool   m_isHave_ObjId;
            private int    m_ObjId;                

            private bool   m_isHave_CurHp;
            private int    m_CurHp;                

            private bool   m_isHave_CurMp;
            private int    m_CurMp;                

            private bool   m_isHave_MaxHP;
            private int    m_MaxHP;                

            private bool   m_isHave_MaxMP;
            private int    m_MaxMP;                

            private bool   m_isHave_CurLev;
            private int    m_CurLev;                

            private bool   m_isHave_Name;
            private string m_Name;                

            private bool   m_isHave_BelongTeamID;
            private int    m_BelongTeamID;                

            private bool   m_isHave_BelongObjID;
            private int    m_BelongObjID;                

            private bool   m_isHave_TeamID;
            private int    m_TeamID;                

            private bool   m_isHave_IsshowImp;
            private bool   m_IsshowImp;                
            private bool   m_isHave_impId;
            private List<int>    m_impId = new List<int>();
               
            private bool   m_isHave_impReTime;
            private List<int>    m_impReTime = new List<int>();
  
		    public static GC_SYNSELTRAGET_ATTR Deserialize(global::System.IO.Stream stream)
            {
                GC_SYNSELTRAGET_ATTR instance = new GC_SYNSELTRAGET_ATTR();
                Deserialize(stream, instance);
               return instance;
            }

		    public static GC_SYNSELTRAGET_ATTR DeserializeLengthDelimited(System.IO.Stream stream)
			{
				GC_SYNSELTRAGET_ATTR instance = new GC_SYNSELTRAGET_ATTR();
				GC_SYNSELTRAGET_ATTR.DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static GC_SYNSELTRAGET_ATTR DeserializeLength(global::System.IO.Stream stream, int length)
			{
				GC_SYNSELTRAGET_ATTR instance = new GC_SYNSELTRAGET_ATTR();
				GC_SYNSELTRAGET_ATTR.DeserializeLength(stream,length, instance);
				return instance;
			}

            public static GC_SYNSELTRAGET_ATTR Deserialize(byte[] buffer)
            {
			    GC_SYNSELTRAGET_ATTR instance = new GC_SYNSELTRAGET_ATTR();
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				    Deserialize(ms, instance);
               return instance;
            }

            public static GC_SYNSELTRAGET_ATTR Deserialize(byte[] buffer, GC_SYNSELTRAGET_ATTR instance)
            {
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
               return instance;
            }

            public static GC_SYNSELTRAGET_ATTR Deserialize(global::System.IO.Stream stream, GC_SYNSELTRAGET_ATTR instance)
            {
                            if(instance.impId == null)
				        instance.impId = new List<int>();
            			if(instance.impReTime == null)
				        instance.impReTime = new List<int>();
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        break;
                    case 8:
                        instance.ObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 16:
                        instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 24:
                        instance.CurMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 32:
                        instance.MaxHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 40:
                        instance.MaxMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 48:
                        instance.CurLev = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 58:
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    
                    case 64:
                        instance.BelongTeamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 72:
                        instance.BelongObjID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 80:
                        instance.TeamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    case 88:
                        instance.IsshowImp =SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    
                    case 96:
                        instance.impId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    
                    case 104:
                        instance.impReTime.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                }
                break;
            }
            
               return instance;
            }

            public static GC_SYNSELTRAGET_ATTR DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNSELTRAGET_ATTR instance)
            {
                            if(instance.impId == null)
				        instance.impId = new List<int>();
            			    if(instance.impReTime == null)
				        instance.impReTime = new List<int>();
                    
				long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (stream.Position < limit)
				{
					int num = stream.ReadByte();
					if (num == -1)
					    throw new global::System.IO.EndOfStreamException();
		            switch (num)
					{
						case 8: instance.ObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 16: instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 24: instance.CurMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 32: instance.MaxHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 40: instance.MaxMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 48: instance.CurLev = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 58: instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;
 						case 64: instance.BelongTeamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 72: instance.BelongObjID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 80: instance.TeamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 88: instance.IsshowImp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream); continue;
 						case 96: instance.impId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;
 						case 104: instance.impReTime.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;
			            default:
		                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				if(stream.Position == limit)
				    return instance;
				throw new global::System.InvalidOperationException("Read past max limit");
        
            }
            public static GC_SYNSELTRAGET_ATTR DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNSELTRAGET_ATTR instance)
            {
                            if(instance.impId == null)
				        instance.impId = new List<int>();
            			    if(instance.impReTime == null)
				        instance.impReTime = new List<int>();
                    
				long limit = stream.Position + length;				
				while (stream.Position < limit)
				{
					int num = stream.ReadByte();
					if (num == -1)
					    throw new global::System.IO.EndOfStreamException();
		            switch (num)
					{
						case 8: instance.ObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 16: instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 24: instance.CurMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 32: instance.MaxHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 40: instance.MaxMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 48: instance.CurLev = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 58: instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;
 						case 64: instance.BelongTeamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 72: instance.BelongObjID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 80: instance.TeamID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;
 						case 88: instance.IsshowImp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream); continue;
 						case 96: instance.impId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;
 						case 104: instance.impReTime.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;
			            default:
		                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				if(stream.Position == limit)
				    return instance;
				throw new global::System.InvalidOperationException("Read past max limit");
            }
			
		    public static void Serialize(global::System.IO.Stream stream, GC_SYNSELTRAGET_ATTR instance)
            {
											stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjId);
			            if(instance.has_CurHp)
			            {
						stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurHp);
			            }
			            if(instance.has_CurMp)
			            {
						stream.WriteByte(24);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurMp);
			            }
			            if(instance.has_MaxHP)
			            {
						stream.WriteByte(32);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxHP);
			            }
			            if(instance.has_MaxMP)
			            {
						stream.WriteByte(40);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxMP);
			            }
			            if(instance.has_CurLev)
			            {
						stream.WriteByte(48);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurLev);
			            }
			            if(instance.Name != null)
			            {
						stream.WriteByte(58);
						byte[] bytesName= System.Text.Encoding.UTF8.GetBytes(instance.Name);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytesName);
			            }
			            if(instance.has_BelongTeamID)
			            {
						stream.WriteByte(64);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BelongTeamID);
			            }
			            if(instance.has_BelongObjID)
			            {
						stream.WriteByte(72);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BelongObjID);
			            }
			            if(instance.has_TeamID)
			            {
						stream.WriteByte(80);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamID);
			            }
			            if(instance.has_IsshowImp)
			            {
						stream.WriteByte(88);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsshowImp);
			            }
					if(instance.impId != null)
            			{
				            foreach(int i in instance.impId)
				            {
					stream.WriteByte(96);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				            }
            			}
					if(instance.impReTime != null)
            			{
				            foreach(int i in instance.impReTime)
				            {
					stream.WriteByte(104);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				            }
            			}     
            }
			public static byte[] SerializeToBytes(GC_SYNSELTRAGET_ATTR instance)
		    {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }			
		    }

            public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNSELTRAGET_ATTR instance)
            {
				byte[] buffer = SerializeToBytes(instance);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
            }
			
            public bool has_ObjId
            {
                get { return m_isHave_ObjId; }
            }
            public int ObjId
            {
                get { return m_ObjId; }
                set { m_ObjId = value;            
                    m_isHave_ObjId = true;
                }
            }
            public bool has_CurHp
            {
                get { return m_isHave_CurHp; }
            }
            public int CurHp
            {
                get { return m_CurHp; }
                set { m_CurHp = value;            
                    m_isHave_CurHp = true;
                }
            }
            public bool has_CurMp
            {
                get { return m_isHave_CurMp; }
            }
            public int CurMp
            {
                get { return m_CurMp; }
                set { m_CurMp = value;            
                    m_isHave_CurMp = true;
                }
            }
            public bool has_MaxHP
            {
                get { return m_isHave_MaxHP; }
            }
            public int MaxHP
            {
                get { return m_MaxHP; }
                set { m_MaxHP = value;            
                    m_isHave_MaxHP = true;
                }
            }
            public bool has_MaxMP
            {
                get { return m_isHave_MaxMP; }
            }
            public int MaxMP
            {
                get { return m_MaxMP; }
                set { m_MaxMP = value;            
                    m_isHave_MaxMP = true;
                }
            }
            public bool has_CurLev
            {
                get { return m_isHave_CurLev; }
            }
            public int CurLev
            {
                get { return m_CurLev; }
                set { m_CurLev = value;            
                    m_isHave_CurLev = true;
                }
            }
            public bool has_Name
            {
                get { return m_isHave_Name; }
            }
            public string Name
            {
                get { return m_Name; }
                set { m_Name = value;            
                    m_isHave_Name = true;
                }
            }
            public bool has_BelongTeamID
            {
                get { return m_isHave_BelongTeamID; }
            }
            public int BelongTeamID
            {
                get { return m_BelongTeamID; }
                set { m_BelongTeamID = value;            
                    m_isHave_BelongTeamID = true;
                }
            }
            public bool has_BelongObjID
            {
                get { return m_isHave_BelongObjID; }
            }
            public int BelongObjID
            {
                get { return m_BelongObjID; }
                set { m_BelongObjID = value;            
                    m_isHave_BelongObjID = true;
                }
            }
            public bool has_TeamID
            {
                get { return m_isHave_TeamID; }
            }
            public int TeamID
            {
                get { return m_TeamID; }
                set { m_TeamID = value;            
                    m_isHave_TeamID = true;
                }
            }
            public bool has_IsshowImp
            {
                get { return m_isHave_IsshowImp; }
            }
            public bool IsshowImp
            {
                get { return m_IsshowImp; }
                set { m_IsshowImp = value;            
                    m_isHave_IsshowImp = true;
                }
            }
            public bool has_impId
            {
                get { return m_isHave_impId; }
            }
		    public List<int> impId
		    {	 				
		        get{ return m_impId;}
  				set
            {
                m_impId = value;
                m_isHave_impId = true;
            }
            }
            public bool has_impReTime
            {
                get { return m_isHave_impReTime; }
            }
		    public List<int> impReTime
		    {	 				
		        get{ return m_impReTime;}
  				set
            {
                m_impReTime = value;
                m_isHave_impReTime = true;
            }
            }     
        }


		[global::System.Serializable]
	    public class CG_GMCMDSTR
        {
			 public CG_GMCMDSTR()
			{
			}

            private bool   m_isHave_cmdstr;
            private string m_cmdstr;                

		    public static CG_GMCMDSTR Deserialize(global::System.IO.Stream stream)
            {
                CG_GMCMDSTR instance = new CG_GMCMDSTR();
                Deserialize(stream, instance);
               return instance;
            }

		    public static CG_GMCMDSTR DeserializeLengthDelimited(System.IO.Stream stream)
			{
				CG_GMCMDSTR instance = new CG_GMCMDSTR();
				CG_GMCMDSTR.DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static CG_GMCMDSTR DeserializeLength(global::System.IO.Stream stream, int length)
			{
				CG_GMCMDSTR instance = new CG_GMCMDSTR();
				CG_GMCMDSTR.DeserializeLength(stream,length, instance);
				return instance;
			}

            public static CG_GMCMDSTR Deserialize(byte[] buffer)
            {
			    CG_GMCMDSTR instance = new CG_GMCMDSTR();
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				    Deserialize(ms, instance);
               return instance;
            }

            public static CG_GMCMDSTR Deserialize(byte[] buffer, CG_GMCMDSTR instance)
            {
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
               return instance;
            }

            public static CG_GMCMDSTR Deserialize(global::System.IO.Stream stream, CG_GMCMDSTR instance)
            {
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        break;
                    case 10:
                        instance.cmdstr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                }
                break;
            }
            
               return instance;
            }

            public static CG_GMCMDSTR DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GMCMDSTR instance)
            {
				long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (stream.Position < limit)
				{
					int num = stream.ReadByte();
					if (num == -1)
					    throw new global::System.IO.EndOfStreamException();
		            switch (num)
					{
						case 10: instance.cmdstr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;
			            default:
		                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				if(stream.Position == limit)
				    return instance;
				throw new global::System.InvalidOperationException("Read past max limit");
        
            }
            public static CG_GMCMDSTR DeserializeLength(global::System.IO.Stream stream, int length, CG_GMCMDSTR instance)
            {
				long limit = stream.Position + length;				
				while (stream.Position < limit)
				{
					int num = stream.ReadByte();
					if (num == -1)
					    throw new global::System.IO.EndOfStreamException();
		            switch (num)
					{
						case 10: instance.cmdstr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue;
			            default:
		                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				if(stream.Position == limit)
				    return instance;
				throw new global::System.InvalidOperationException("Read past max limit");
            }
			
		    public static void Serialize(global::System.IO.Stream stream, CG_GMCMDSTR instance)
            {
            if(instance.cmdstr == null)
                throw new global::System.ArgumentNullException("cmdstr", "Required by proto specification.");
						stream.WriteByte(10);
						byte[] bytescmdstr= System.Text.Encoding.UTF8.GetBytes(instance.cmdstr);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytescmdstr);
            }
			public static byte[] SerializeToBytes(CG_GMCMDSTR instance)
		    {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }			
		    }

            public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GMCMDSTR instance)
            {
				byte[] buffer = SerializeToBytes(instance);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
            }
			
            public bool has_cmdstr
            {
                get { return m_isHave_cmdstr; }
            }
            public string cmdstr
            {
                get { return m_cmdstr; }
                set { m_cmdstr = value;            
                    m_isHave_cmdstr = true;
                }
            }
        }


	
}
