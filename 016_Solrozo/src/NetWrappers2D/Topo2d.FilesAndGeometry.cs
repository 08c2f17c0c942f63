using System;
using System.Runtime.InteropServices;

namespace Solrozo.NetWrappers2D
{
	public partial class Topo2d
	{
/// usage : convert n3 to p001, in pivot. <br />
/// after calling this function, you may have problems with now updated object n3, with handle GC.KeepAlive <br />
/// topopath : file name with path <br />
/// en face p 001 <br />
/// *n3 : n3 to be convert to p001 <br />
/// return : p001 function call status <br />
		public static void WritePartP01(Topo2d.Part part, string filename)
		{
			Topo2d.WritePartP01Internal(part.__Ptr, filename);
			GC.KeepAlive(part);
		}
		public static void WritePartPtrP01(Topo2d.PartPtr part, string filename)
		{
			Topo2d.WritePartPtrP01Internal(part.__Ptr, filename);
			GC.KeepAlive(part);
		}
/// usage : convert n3 to p001, in pivot. <br />
/// after calling this function, you may have problems with now updated object n3, with handle GC.KeepAlive <br />
/// filename : file name with path <br />
/// return : 207=p001 call error <br />
		public static Topo2d.PartPtr ReadPartPtrP01(string filename)
		{
			IntPtr __ret = Topo2d.ReadPartPtrP01Internal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.PartPtr>(__ret, new Topo2d.PartPtr());
			return __result0;
		}
		public static Topo2d.ProfilesPtr ReadProfilesPtrP01(string filename)
		{
			IntPtr __ret = Topo2d.ReadProfilesPtrP01Internal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilesPtr>(__ret, new Topo2d.ProfilesPtr());
			return __result0;
		}
/// usage : load dpr profiles file in a new profiles buffer. <br />
/// filename : file name with path <br />
/// return : 201=alloc profiles, 202=dpr call error <br />
		public static Topo2d.ProfilesPtr ReadProfilesPtrDpr(string filename)
		{
			IntPtr __ret = Topo2d.ReadProfilesPtrDprInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilesPtr>(__ret, new Topo2d.ProfilesPtr());
			return __result0;
		}
		public static Topo2d.TextsPtr ReadTextsPtrDpr(string filename)
		{
			IntPtr __ret = Topo2d.ReadTextsPtrDprInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.TextsPtr>(__ret, new Topo2d.TextsPtr());
			return __result0;
		}
/// usage : load face from dpr. Extract texts if any. <br />
/// (be warned that faces are not real BrepOne faces with 3D attibutes and only 2D logic they only embed 2D contours or profiles. highly unreliable function) <br />
/// filename : file name with path <br />
/// return : 201=face alloc, 202=dpr call error, 209=text load error <br />
		public static Topo2d.FacePtr ReadFacePtrDpr(string filename)
		{
			IntPtr __ret = Topo2d.ReadFacePtrDprInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
/// usage : load part from dpr. Extract texts if any. <br />
/// (be warned that part are not 3D brep parts here but only 2D logic that correnspond to the 2D part profile. highly unreliable function) <br />
/// filename : file name with path <br />
/// return : 201=part alloc, 202=dpr call error, 209=text load error <br />
		public static Topo2d.PartPtr ReadPartPtrDpr(string filename)
		{
			IntPtr __ret = Topo2d.ReadPartPtrDprInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.PartPtr>(__ret, new Topo2d.PartPtr());
			return __result0;
		}
		public static Topo2d.PartPtr ReadCutPartPtrDpr(string filename)
		{
			IntPtr __ret = Topo2d.ReadCutPartPtrDprInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.PartPtr>(__ret, new Topo2d.PartPtr());
			return __result0;
		}
		public static Topo2d.DprAttributePtr ReadDprAttribute(string filename)
		{
			IntPtr __ret = Topo2d.ReadDprAttributeInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.DprAttributePtr>(__ret, new Topo2d.DprAttributePtr());
			return __result0;
		}
/// usage : save of the profile to file <br />
/// profile : profile to be saved <br />
/// filename : name of file <br />
		public static void WriteProfileDpr(Topo2d.Profile profile, string filename)
		{
			Topo2d.WriteProfileDprInternal(profile.__Ptr, filename);
			GC.KeepAlive(profile);
		}
/// usage : save of the profile to file <br />
/// profile : profile to be saved <br />
/// filename : name of file <br />
		public static void WriteProfilePtrDpr(Topo2d.ProfilePtr profile, string filename)
		{
			Topo2d.WriteProfilePtrDprInternal(profile.__Ptr, filename);
			GC.KeepAlive(profile);
		}
/// usage : save of the profiles to file <br />
/// profiles : profiles to be saved <br />
/// filename : name of dpr file <br />
		public static void WriteProfilesDpr(Topo2d.Profiles profiles, string filename)
		{
			Topo2d.WriteProfilesDprInternal(profiles.__Ptr, filename);
			GC.KeepAlive(profiles);
		}
/// usage : save of the profiles to file <br />
/// profiles : profiles to be saved <br />
/// filename : name of dpr file <br />
		public static void WriteProfilesPtrDpr(Topo2d.ProfilesPtr profiles, string filename)
		{
			Topo2d.WriteProfilesPtrDprInternal(profiles.__Ptr, filename);
			GC.KeepAlive(profiles);
		}
/// usage : save of the face to file with version=5, since face save use texts_ptr (see later) <br />
/// face : face to be saved <br />
/// filename : name of file <br />
		public static void WriteFaceDpr(Topo2d.Face face, string filename)
		{
			Topo2d.WriteFaceDprInternal(face.__Ptr, filename);
			GC.KeepAlive(face);
		}
/// usage : save of the face to file with version=5, since face save use texts_ptr (see later) <br />
/// face : face to be saved <br />
/// filename : name of file <br />
		public static void WriteFacePtrDpr(Topo2d.FacePtr face, string filename)
		{
			Topo2d.WriteFacePtrDprInternal(face.__Ptr, filename);
			GC.KeepAlive(face);
		}
/// usage : save of the part, in non compress mode <br />
/// part : part to be compressed and saved <br />
/// filename : name of part file <br />
		public static void WritePartDpr(Topo2d.Part part, string filename)
		{
			Topo2d.WritePartDprInternal(part.__Ptr, filename);
			GC.KeepAlive(part);
		}
/// usage : save of the part, in non compress mode <br />
/// part : part to be compressed and saved <br />
/// filename : name of part file <br />
		public static void WritePartPtrDpr(Topo2d.PartPtr part, string filename)
		{
			Topo2d.WritePartPtrDprInternal(part.__Ptr, filename);
			GC.KeepAlive(part);
		}
/// usage : create a new dpr writer, do not forget to destroy it <br />
/// filename : dpr filename <br />
/// return : 201=stall error <br />
		public static Topo2d.DprWriterPtr DprWriterNew(string filename)
		{
			IntPtr __ret = Topo2d.DprWriterNewInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.DprWriterPtr>(__ret, new Topo2d.DprWriterPtr());
			return __result0;
		}
/// usage : set dpr attribute. default is none <br />
/// writer : dpr_writer_ptr to set <br />
/// dpr_attribute : dpr attribute to use for the dpr writer <br />
		public static void DprWriterSetDprAttribute(Topo2d.DprWriterPtr writer, Topo2d.DprAttributePtr dpr_attribute)
		{
			Topo2d.DprWriterSetDprAttributeInternal(writer.__Ptr, dpr_attribute.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(dpr_attribute);
		}
/// usage : set orientation, where to put material, left or right side of the profile <br />
/// writer : dpr_writer_ptr to set <br />
/// material_left : true to put material at left of the profile, if false put material at right <br />
		public static void DprWriterSetOrientation(Topo2d.DprWriterPtr writer, bool material_left)
		{
			Topo2d.DprWriterSetOrientationInternal(writer.__Ptr, material_left);
			GC.KeepAlive(writer);
		}
/// usage : write profile in dpr <br />
/// writer : dpr_writer_ptr to write into <br />
/// profile : profile <br />
/// return : 201=overflow <br />
		public static int DprWriterWriteProfile(Topo2d.DprWriterPtr writer, Topo2d.Profile profile)
		{
			int __ret = Topo2d.DprWriterWriteProfileInternal(writer.__Ptr, profile.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(profile);
			return __ret;
		}
/// usage : write profile in dpr <br />
/// writer : dpr_writer_ptr to write into <br />
/// profile : profile <br />
/// return : 201=overflow <br />
		public static int DprWriterWriteProfilePtr(Topo2d.DprWriterPtr writer, Topo2d.ProfilePtr profile)
		{
			int __ret = Topo2d.DprWriterWriteProfilePtrInternal(writer.__Ptr, profile.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(profile);
			return __ret;
		}
/// usage : write profiles in dpr <br />
/// writer : dpr_writer_ptr to write into <br />
/// profiles : profiles <br />
/// return : 201=overflow <br />
		public static int DprWriterWriteProfiles(Topo2d.DprWriterPtr writer, Topo2d.Profiles profiles)
		{
			int __ret = Topo2d.DprWriterWriteProfilesInternal(writer.__Ptr, profiles.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(profiles);
			return __ret;
		}
/// usage : write profiles in dpr <br />
/// writer : dpr_writer_ptr to write into <br />
/// profiles : profiles <br />
/// return : 201=overflow <br />
		public static int DprWriterWriteProfilesPtr(Topo2d.DprWriterPtr writer, Topo2d.ProfilesPtr profiles)
		{
			int __ret = Topo2d.DprWriterWriteProfilesPtrInternal(writer.__Ptr, profiles.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(profiles);
			return __ret;
		}
/// usage : write face in dpr, write also all the texts <br />
/// writer : dpr_writer_ptr to write into <br />
/// face : face <br />
/// return : 201=overflow <br />
		public static int DprWriterWriteFace(Topo2d.DprWriterPtr writer, Topo2d.Face face)
		{
			int __ret = Topo2d.DprWriterWriteFaceInternal(writer.__Ptr, face.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(face);
			return __ret;
		}
/// usage : write face in dpr, write also all the texts <br />
/// writer : dpr_writer_ptr to write into <br />
/// face : face <br />
/// return : 201=overflow <br />
		public static int DprWriterWriteFacePtr(Topo2d.DprWriterPtr writer, Topo2d.FacePtr face)
		{
			int __ret = Topo2d.DprWriterWriteFacePtrInternal(writer.__Ptr, face.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(face);
			return __ret;
		}
/// usage : write part in dpr, write also all the texts <br />
/// writer : dpr_writer_ptr to write into <br />
/// part : part <br />
/// return : 201=overflow <br />
		public static int DprWriterWritePart(Topo2d.DprWriterPtr writer, Topo2d.Part part)
		{
			int __ret = Topo2d.DprWriterWritePartInternal(writer.__Ptr, part.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(part);
			return __ret;
		}
/// usage : write part in dpr, write also all the texts <br />
/// writer : dpr_writer_ptr to write into <br />
/// part : part <br />
/// return : 201=overflow <br />
		public static int DprWriterWritePartPtr(Topo2d.DprWriterPtr writer, Topo2d.PartPtr part)
		{
			int __ret = Topo2d.DprWriterWritePartPtrInternal(writer.__Ptr, part.__Ptr);
			GC.KeepAlive(writer);
			GC.KeepAlive(part);
			return __ret;
		}
		public static void WriteProfile(Topo2d.Profile profile, string filename)
		{
			Topo2d.WriteProfileInternal(profile.__Ptr, filename);
			GC.KeepAlive(profile);
		}
		public static void WriteProfilePtr(Topo2d.ProfilePtr profile, string filename)
		{
			Topo2d.WriteProfilePtrInternal(profile.__Ptr, filename);
			GC.KeepAlive(profile);
		}
		public static Topo2d.ProfilePtr ReadProfile(string filename)
		{
			IntPtr __ret = Topo2d.ReadProfileInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilePtr>(__ret, new Topo2d.ProfilePtr());
			return __result0;
		}
/// usage : save of the part, non compressed mode <br />
/// filename : dat or d00, no check anyway <br />
/// part : part to save <br />
		public static void WritePart(Topo2d.Part part, string filename)
		{
			Topo2d.WritePartInternal(part.__Ptr, filename);
			GC.KeepAlive(part);
		}
/// usage : save of the part, non compressed mode <br />
/// filename : dat or d00, no check anyway <br />
/// part : part to save <br />
		public static void WritePartPtr(Topo2d.PartPtr part, string filename)
		{
			Topo2d.WritePartPtrInternal(part.__Ptr, filename);
			GC.KeepAlive(part);
		}
/// usage : load part from dat file, to a new part. In non-compressed mode. <br />
/// filename : dat or d00 file <br />
/// return : 209=part not alloc, 202=dpr call error <br />
		public static Topo2d.PartPtr ReadPart(string filename)
		{
			IntPtr __ret = Topo2d.ReadPartInternal(filename);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.PartPtr>(__ret, new Topo2d.PartPtr());
			return __result0;
		}
/// usage : tool function to save n3 to a buffer of characters <br />
/// use n2d_read_part_buffer, in order to read back the part from the buffer <br />
/// use this function if you wish to send the n3 data through the network, or to store it on a database for instance <br />
/// this function does not deal with bcd id. <br />
/// part : part to be saved, already created. <br />
/// buffer : input, n3 will be written into buffer, don't allow for much and rather compressed. buffer must be already allocated <br />
/// buffer_size : buffer size <br />
/// actual_size : output, size of the part, if successfull is < buffer_size. If not successfull is <= 0 <br />
/// return : 209=buffer overflow, 206 = part not defined, 201 = all other errors <br />
		public static int WritePartString(Topo2d.Part part, System.Text.StringBuilder buffer, int buffer_size, out int actual_size)
		{
			int __ret = Topo2d.WritePartStringInternal(part.__Ptr, buffer, buffer_size, out actual_size);
			GC.KeepAlive(part);
			return __ret;
		}
/// usage : tool function to save n3 to a buffer of characters <br />
/// use n2d_read_part_buffer, in order to read back the part from the buffer <br />
/// use this function if you wish to send the n3 data through the network, or to store it on a database for instance <br />
/// this function does not deal with bcd id. <br />
/// part : part to be saved, already created. <br />
/// buffer : input, n3 will be written into buffer, don't allow for much and rather compressed. buffer must be already allocated <br />
/// buffer_size : buffer size <br />
/// actual_size : output, size of the part, if successfull is < buffer_size. If not successfull is <= 0 <br />
/// return : 209=buffer overflow, 206 = part not defined, 201 = all other errors <br />
		public static int WritePartPtrString(Topo2d.PartPtr part, System.Text.StringBuilder buffer, int buffer_size, out int actual_size)
		{
			int __ret = Topo2d.WritePartPtrStringInternal(part.__Ptr, buffer, buffer_size, out actual_size);
			GC.KeepAlive(part);
			return __ret;
		}
/// usage : tool function to read part n2d, from a buffer <br />
/// part n3 argument is allocated by ready, not already allocated. It is given at the end. <br />
/// use this function if you wish to send the n2d data through the network, or to store it on a database for instance <br />
/// this function does not deal with bcd id. <br />
/// buffer : buffer to be read n3 from. Comes from n2d_write_part_string. sure it's safe to strlen it <br />
/// buffer_size : size of buffer, or 0 if directly readable by strlen. <br />
/// return : 206 = part not defined, 201 = all other errors. If not successfull, no memory allocated and result is NULL <br />
		public static Topo2d.PartPtr ReadPartString(string buffer, int buffer_size)
		{
			IntPtr __ret = Topo2d.ReadPartStringInternal(buffer, buffer_size);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.PartPtr>(__ret, new Topo2d.PartPtr());
			return __result0;
		}
/// usage : create a new profile with a first point. <br />
/// x : x <br />
/// y : y <br />
/// return : new profile, NULL if error <br />
		public static Topo2d.ProfilePtr NewProfileXY(double x, double y)
		{
			IntPtr __ret = Topo2d.NewProfileXYInternal(x, y);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilePtr>(__ret, new Topo2d.ProfilePtr());
			return __result0;
		}
/// usage : add segment to profile with end cartesian coordinates <br />
/// profile : profile <br />
/// x : x <br />
/// y : y <br />
/// return : edge pointer, NULL if error <br />
		public static Topo2d.Edge AddSegmentXY(Topo2d.ProfilePtr profile, double x, double y)
		{
			IntPtr __ret = Topo2d.AddSegmentXYInternal(profile.__Ptr, x, y);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.Edge>(__ret, new Topo2d.Edge());
			GC.KeepAlive(profile);
			return __result0;
		}
/// usage : add arc to profile with END cartesian coordinates and CENTER cartesian coordinates <br />
/// profile : profile <br />
/// x : x <br />
/// y : y <br />
/// x_center : x_center <br />
/// y_center : y_center <br />
/// trigo : trigo <br />
/// return : edge pointer, NULL if error <br />
		public static Topo2d.Edge AddArcXY(Topo2d.ProfilePtr profile, double x, double y, double x_center, double y_center, bool trigo)
		{
			IntPtr __ret = Topo2d.AddArcXYInternal(profile.__Ptr, x, y, x_center, y_center, trigo);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.Edge>(__ret, new Topo2d.Edge());
			GC.KeepAlive(profile);
			return __result0;
		}
/// usage : add arc to profile with DPR arc EndArrow <br />
/// profile : profile <br />
/// x : x <br />
/// y : y <br />
/// arrow : arrow <br />
/// return : edge pointer, NULL if error <br />
		public static Topo2d.Edge AddArcXYArrow(Topo2d.ProfilePtr profile, double x, double y, double arrow)
		{
			IntPtr __ret = Topo2d.AddArcXYArrowInternal(profile.__Ptr, x, y, arrow);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.Edge>(__ret, new Topo2d.Edge());
			GC.KeepAlive(profile);
			return __result0;
		}
		public static void GetSegmentXY(Topo2d.Edge edge, out double start_x, out double start_y, out double end_x, out double end_y)
		{
			Topo2d.GetSegmentXYInternal(edge.__Ptr, out start_x, out start_y, out end_x, out end_y);
			GC.KeepAlive(edge);
		}
		public static void GetArcXY(Topo2d.Edge edge, out double start_x, out double start_y, out double end_x, out double end_y, out double center_x, out double center_y, out bool trigo)
		{
			Topo2d.GetArcXYInternal(edge.__Ptr, out start_x, out start_y, out end_x, out end_y, out center_x, out center_y, out trigo);
			GC.KeepAlive(edge);
		}
/// usage : return the Bounding Box <br />
/// part : part to use for the quantity calculation <br />
/// bottom_left_x : X-Coordinate of the BB bottom left corner <br />
/// bottom_left_y : Y-Coordinate of the BB bottom left corner <br />
/// top_right_x : X-Coordinate of the BB top right corner <br />
/// top_right_y : Y-Coordinate of the BB top right corner <br />
		public static void GetPartBoundingBox(Topo2d.Part part, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetPartBoundingBoxInternal(part.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(part);
		}
/// usage : return the Bounding Box <br />
/// part : part to use for the quantity calculation <br />
/// bottom_left_x : X-Coordinate of the BB bottom left corner <br />
/// bottom_left_y : Y-Coordinate of the BB bottom left corner <br />
/// top_right_x : X-Coordinate of the BB top right corner <br />
/// top_right_y : Y-Coordinate of the BB top right corner <br />
		public static void GetPartPtrBoundingBox(Topo2d.PartPtr part, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetPartPtrBoundingBoxInternal(part.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(part);
		}
/// usage : return the Bounding Box <br />
/// part : part to use for the quantity calculation <br />
/// bottom_left_x : X-Coordinate of the BB bottom left corner <br />
/// bottom_left_y : Y-Coordinate of the BB bottom left corner <br />
/// top_right_x : X-Coordinate of the BB top right corner <br />
/// top_right_y : Y-Coordinate of the BB top right corner <br />
		public static void GetFaceBoundingBox(Topo2d.Face face, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetFaceBoundingBoxInternal(face.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(face);
		}
/// usage : return the Bounding Box <br />
/// part : part to use for the quantity calculation <br />
/// bottom_left_x : X-Coordinate of the BB bottom left corner <br />
/// bottom_left_y : Y-Coordinate of the BB bottom left corner <br />
/// top_right_x : X-Coordinate of the BB top right corner <br />
/// top_right_y : Y-Coordinate of the BB top right corner <br />
		public static void GetFacePtrBoundingBox(Topo2d.FacePtr face, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetFacePtrBoundingBoxInternal(face.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(face);
		}
		public static void GetProfileBoundingBox(Topo2d.Profile profile, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetProfileBoundingBoxInternal(profile.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(profile);
		}
		public static void GetProfilePtrBoundingBox(Topo2d.ProfilePtr profile, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetProfilePtrBoundingBoxInternal(profile.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(profile);
		}
		public static void GetProfilesBoundingBox(Topo2d.Profiles profiles, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetProfilesBoundingBoxInternal(profiles.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(profiles);
		}
		public static void GetProfilesPtrBoundingBox(Topo2d.ProfilesPtr profiles, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetProfilesPtrBoundingBoxInternal(profiles.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(profiles);
		}
/// usage : return the Bounding Box <br />
/// part : part to use for the quantity calculation <br />
/// bottom_left_x : X-Coordinate of the BB bottom left corner <br />
/// bottom_left_y : Y-Coordinate of the BB bottom left corner <br />
/// top_right_x : X-Coordinate of the BB top right corner <br />
/// top_right_y : Y-Coordinate of the BB top right corner <br />
		public static void GetTextBoundingBox(Topo2d.Text text, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetTextBoundingBoxInternal(text.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(text);
		}
/// usage : return the Bounding Box <br />
/// part : part to use for the quantity calculation <br />
/// bottom_left_x : X-Coordinate of the BB bottom left corner <br />
/// bottom_left_y : Y-Coordinate of the BB bottom left corner <br />
/// top_right_x : X-Coordinate of the BB top right corner <br />
/// top_right_y : Y-Coordinate of the BB top right corner <br />
		public static void GetTextPtrBoundingBox(Topo2d.TextPtr text, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			Topo2d.GetTextPtrBoundingBoxInternal(text.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(text);
		}
/// usage : return the Bounding Box <br />
/// face : face to use for the quantity calculation <br />
/// length : length of minimal bouding box of the face <br />
/// width : width of minimal bouding box of the face <br />
		public static void GetFaceMinSize(Topo2d.Face face, out double length, out double width)
		{
			Topo2d.GetFaceMinSizeInternal(face.__Ptr, out length, out width);
			GC.KeepAlive(face);
		}
/// usage : return the Bounding Box <br />
/// face : face to use for the quantity calculation <br />
/// length : length of minimal bouding box of the face <br />
/// width : width of minimal bouding box of the face <br />
		public static void GetFacePtrMinSize(Topo2d.FacePtr face, out double length, out double width)
		{
			Topo2d.GetFacePtrMinSizeInternal(face.__Ptr, out length, out width);
			GC.KeepAlive(face);
		}
		public static double GetFaceArea(Topo2d.Face face)
		{
			double __ret = Topo2d.GetFaceAreaInternal(face.__Ptr);
			GC.KeepAlive(face);
			return __ret;
		}
		public static double GetFacePtrArea(Topo2d.FacePtr face)
		{
			double __ret = Topo2d.GetFacePtrAreaInternal(face.__Ptr);
			GC.KeepAlive(face);
			return __ret;
		}
		public static double GetPartArea(Topo2d.Part part)
		{
			double __ret = Topo2d.GetPartAreaInternal(part.__Ptr);
			GC.KeepAlive(part);
			return __ret;
		}
		public static double GetPartPtrArea(Topo2d.PartPtr part)
		{
			double __ret = Topo2d.GetPartPtrAreaInternal(part.__Ptr);
			GC.KeepAlive(part);
			return __ret;
		}
		public static double GetProfileArea(Topo2d.Profile profile)
		{
			double __ret = Topo2d.GetProfileAreaInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
		public static double GetProfilePtrArea(Topo2d.ProfilePtr profile)
		{
			double __ret = Topo2d.GetProfilePtrAreaInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
		public static double GetProfileLength(Topo2d.Profile profile)
		{
			double __ret = Topo2d.GetProfileLengthInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
		public static double GetProfilePtrLength(Topo2d.ProfilePtr profile)
		{
			double __ret = Topo2d.GetProfilePtrLengthInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
		public static bool GetProfileIsClosed(Topo2d.Profile profile)
		{
			bool __ret = Topo2d.GetProfileIsClosedInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
		public static bool GetProfilePtrIsClosed(Topo2d.ProfilePtr profile)
		{
			bool __ret = Topo2d.GetProfilePtrIsClosedInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
		public static bool IsProfileG1(Topo2d.Profile profile)
		{
			bool __ret = Topo2d.IsProfileG1Internal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
		public static bool IsProfilePtrG1(Topo2d.ProfilePtr profile)
		{
			bool __ret = Topo2d.IsProfilePtrG1Internal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
		public static double GetEdgeLength(Topo2d.Edge edge)
		{
			double __ret = Topo2d.GetEdgeLengthInternal(edge.__Ptr);
			GC.KeepAlive(edge);
			return __ret;
		}
/// usage : Identify the external boundary of the face and replace it by a rectangular hull <br />
/// part : part n2d, already created.Ok for cut part only <br />
/// return : true if successfull, false if not. External boundary is processed only if it has not right angle already <br />
		public static bool IdentifyPartWithRectangularExternal(Topo2d.Part part)
		{
			bool __ret = Topo2d.IdentifyPartWithRectangularExternalInternal(part.__Ptr);
			GC.KeepAlive(part);
			return __ret;
		}
/// usage : rotate n2d_part <br />
/// part : part to rotate <br />
/// angle : rotate angle <br />
/// pivot_x : pivot_x <br />
/// pivot_y : pivot_y <br />
		public static void RotatePart(Topo2d.PartPtr part, double angle, double pivot_x, double pivot_y)
		{
			Topo2d.RotatePartInternal(part.__Ptr, angle, pivot_x, pivot_y);
			GC.KeepAlive(part);
		}
/// usage : rotate n2d_profile <br />
/// face : face to rotate <br />
/// angle : rotate angle <br />
/// pivot_x : pivot_x <br />
/// pivot_y : pivot_y <br />
		public static void RotateFace(Topo2d.FacePtr face, double angle, double pivot_x, double pivot_y)
		{
			Topo2d.RotateFaceInternal(face.__Ptr, angle, pivot_x, pivot_y);
			GC.KeepAlive(face);
		}
/// usage : rotate n2d_profile <br />
/// profile : profile to rotate <br />
/// angle : rotate angle <br />
/// pivot_x : pivot_x <br />
/// pivot_y : pivot_y <br />
		public static void RotateProfile(Topo2d.ProfilePtr profile, double angle, double pivot_x, double pivot_y)
		{
			Topo2d.RotateProfileInternal(profile.__Ptr, angle, pivot_x, pivot_y);
			GC.KeepAlive(profile);
		}
/// usage : rotate n2d_text <br />
/// text : text to rotate <br />
/// angle : rotate angle <br />
/// pivot_x : pivot_x <br />
/// pivot_y : pivot_y <br />
		public static void RotateText(Topo2d.TextPtr text, double angle, double pivot_x, double pivot_y)
		{
			Topo2d.RotateTextInternal(text.__Ptr, angle, pivot_x, pivot_y);
			GC.KeepAlive(text);
		}
/// usage : translate part <br />
/// part : part to translate <br />
/// x_move : x_move <br />
/// y_move : y_move <br />
		public static void TranslatePart(Topo2d.PartPtr part, double x_move, double y_move)
		{
			Topo2d.TranslatePartInternal(part.__Ptr, x_move, y_move);
			GC.KeepAlive(part);
		}
/// usage : translate face <br />
/// face : face to translate <br />
/// x_move : x_move <br />
/// y_move : y_move <br />
		public static void TranslateFace(Topo2d.FacePtr face, double x_move, double y_move)
		{
			Topo2d.TranslateFaceInternal(face.__Ptr, x_move, y_move);
			GC.KeepAlive(face);
		}
/// usage : translate profile <br />
/// profile : profile to translate <br />
/// x_move : x_move <br />
/// y_move : y_move <br />
		public static void TranslateProfile(Topo2d.ProfilePtr profile, double x_move, double y_move)
		{
			Topo2d.TranslateProfileInternal(profile.__Ptr, x_move, y_move);
			GC.KeepAlive(profile);
		}
/// usage : translate text <br />
/// text : text to translate <br />
/// x_move : x_move <br />
/// y_move : y_move <br />
		public static void TranslateText(Topo2d.TextPtr text, double x_move, double y_move)
		{
			Topo2d.TranslateTextInternal(text.__Ptr, x_move, y_move);
			GC.KeepAlive(text);
		}
/// usage : symmetrize part <br />
/// part : part to symmetrize <br />
/// x_base : x_base <br />
/// y_base : y_base <br />
/// x_vector : x_vector <br />
/// y_vector : y_vector <br />
		public static void SymmetrizePart(Topo2d.PartPtr part, double x_base, double y_base, double x_vector, double y_vector)
		{
			Topo2d.SymmetrizePartInternal(part.__Ptr, x_base, y_base, x_vector, y_vector);
			GC.KeepAlive(part);
		}
/// usage : symmetrize face <br />
/// face : face to symmetrize <br />
/// x_base : x_base <br />
/// y_base : y_base <br />
/// x_vector : x_vector <br />
/// y_vector : y_vector <br />
		public static void SymmetrizeFace(Topo2d.FacePtr face, double x_base, double y_base, double x_vector, double y_vector)
		{
			Topo2d.SymmetrizeFaceInternal(face.__Ptr, x_base, y_base, x_vector, y_vector);
			GC.KeepAlive(face);
		}
/// usage : symmetrize profile <br />
/// profile : profile to symmetrize <br />
/// x_base : x_base <br />
/// y_base : y_base <br />
/// x_vector : x_vector <br />
/// y_vector : y_vector <br />
		public static void SymmetrizeProfile(Topo2d.ProfilePtr profile, double x_base, double y_base, double x_vector, double y_vector)
		{
			Topo2d.SymmetrizeProfileInternal(profile.__Ptr, x_base, y_base, x_vector, y_vector);
			GC.KeepAlive(profile);
		}
/// usage : symmetrize text <br />
/// text : text to symmetrize <br />
/// x_base : x_base <br />
/// y_base : y_base <br />
/// x_vector : x_vector <br />
/// y_vector : y_vector <br />
		public static void SymmetrizeText(Topo2d.TextPtr text, double x_base, double y_base, double x_vector, double y_vector)
		{
			Topo2d.SymmetrizeTextInternal(text.__Ptr, x_base, y_base, x_vector, y_vector);
			GC.KeepAlive(text);
		}
		public static void TranslateBBBottomLeftToOrigin(Topo2d.ProfilePtr profile)
		{
			Topo2d.TranslateBBBottomLeftToOriginInternal(profile.__Ptr);
			GC.KeepAlive(profile);
		}
/// usage : return profile bottom left corner <br />
/// profile : profile <br />
/// return : (1, 2, 3 or 4) coresponding to t->the_edge[1-4]->the_points[0] position with max curvature <br />
		public static int ProfileCornerBottomLeft(Topo2d.ProfilePtr profile)
		{
			int __ret = Topo2d.ProfileCornerBottomLeftInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return __ret;
		}
/// usage : assume that edges of given profile are oriented BL,TL,TR,BR <br />
/// return true if there is a right angle at the given corner <br />
/// profile : profile to be tested. Assume that is a closed rectangle <br />
/// wanted_corner : (1, 2, 3 or 4) profile->the_edge[1-4]->the_points[0] positions to be tested <br />
/// return : int constant PROFILE_ANGLE_NO / PROFILE_ANGLE_OK / PROFILE_ANGLE_ERROR <br />
		public static int ProfileRightAngleAtCorner(Topo2d.ProfilePtr profile, int wanted_corner)
		{
			int __ret = Topo2d.ProfileRightAngleAtCornerInternal(profile.__Ptr, wanted_corner);
			GC.KeepAlive(profile);
			return __ret;
		}
/// usage : do a fillet on the given profile, ok for hole profile or part profile or any profile..., at the given geometrical position <br />
/// profile : profile to be filleted <br />
/// x : position of the fillet <br />
/// y : position of the fillet <br />
/// radius : radius of the fillet to do <br />
/// return : true if successfull <br />
		public static bool FilletXY(Topo2d.ProfilePtr profile, double x, double y, double radius)
		{
			bool __ret = Topo2d.FilletXYInternal(profile.__Ptr, x, y, radius);
			GC.KeepAlive(profile);
			return __ret;
		}
/// do a fillet candidates on all the profiles corners it a threshold is respected <br />
/// profile : <br />
/// radius : R to use on fillet <br />
/// minThreshold : minimum angle in degree are fillets are created on corners <br />
/// maxThreshold : maximum angle in degree are fillets are created on corners <br />
		public static void FilletAll(Topo2d.ProfilePtr profile, double radius, double minThreshold, double maxThreshold)
		{
			Topo2d.FilletAllInternal(profile.__Ptr, radius, minThreshold, maxThreshold);
			GC.KeepAlive(profile);
		}
/// usage : tell if the point_(x,y) is inside the profile <br />
/// profile : closed profile <br />
/// point_x : point to test x <br />
/// point_y : point to test y. <br />
/// boundary_accepted : if is true then function return true if point is inside profile or on it boundary, <br />
/// if is false the function return true if profile is strictly inside profile, but assume that <br />
/// the profile is closed <br />
/// max_distance : maximal authorized distance error between the eventual profile edge and the point to test if max_distance is negative, no check <br />
/// return : true if yes, false if not, -1 if error <br />
		public static int IsInsideProfile(Topo2d.ProfilePtr profile, double point_x, double point_y, int boundary_accepted, double max_distance)
		{
			int __ret = Topo2d.IsInsideProfileInternal(profile.__Ptr, point_x, point_y, boundary_accepted, max_distance);
			GC.KeepAlive(profile);
			return __ret;
		}
/// usage : tell if the point_(x,y) is inside the face <br />
/// face : face <br />
/// point_x : point to test x <br />
/// point_y : point to test y. <br />
/// internal_boundary_accepted : if is true then function return true if point is inside face or on it boundary <br />
/// if is false the function return true if profile is strictly inside face <br />
/// max_distance : maximal authorized distance error between the eventual profile edge and the point to test if max_distance is negative, no check <br />
/// return : TOPO2D_POINT_OUTSIDE_FACE, TOPO2D_POINT_INSIDE_FACE, TOPO2D_POINT_BOUNDARY_OUTSIDE_FACE, TOPO2D_POINT_BOUNDARY_INSIDE_FACE, -1 if error <br />
		public static int IsInsideFace(Topo2d.FacePtr face, double point_x, double point_y, int external_boundary_accepted, int internal_boundary_accepted, double max_distance)
		{
			int __ret = Topo2d.IsInsideFaceInternal(face.__Ptr, point_x, point_y, external_boundary_accepted, internal_boundary_accepted, max_distance);
			GC.KeepAlive(face);
			return __ret;
		}
/// usage : tell if the point_(x,y) is inside the part <br />
/// part : part <br />
/// point_x : point to test x <br />
/// point_y : point to test y. <br />
/// external_boundary_accepted : if is true then function return true if point is inside face or on it boundary <br />
/// if is false the function return true if point is strictly inside face <br />
/// internal_boundary_accepted : if is true then function return true if point is inside face or on it boundary <br />
/// if is false the function return true if profile is strictly inside face <br />
/// max_distance : maximal authorized distance error between the eventual profile edge and the point to test if max_distance is negative, no check <br />
/// return : TOPO2D_POINT_OUTSIDE_FACE, TOPO2D_POINT_INSIDE_FACE, TOPO2D_POINT_BOUNDARY_OUTSIDE_FACE, TOPO2D_POINT_BOUNDARY_INSIDE_FACE, -1 if error <br />
		public static int IsInsidePart(Topo2d.PartPtr part, double point_x, double point_y, int external_boundary_accepted, int internal_boundary_accepted, double max_distance)
		{
			int __ret = Topo2d.IsInsidePartInternal(part.__Ptr, point_x, point_y, external_boundary_accepted, internal_boundary_accepted, max_distance);
			GC.KeepAlive(part);
			return __ret;
		}
		public static bool ProfilesIntersect(Topo2d.ProfilePtr profile1, Topo2d.ProfilePtr profile2)
		{
			bool __ret = Topo2d.ProfilesIntersectInternal(profile1.__Ptr, profile2.__Ptr);
			GC.KeepAlive(profile1);
			GC.KeepAlive(profile2);
			return __ret;
		}
/// usage : split profile on intersection. each edge that cross another one will be split into 2 pieces <br />
/// profile : profile <br />
/// return : the intersected profiles, or null if error <br />
		public static Topo2d.ProfilesPtr ProfileSplitOnIntersections(Topo2d.ProfilePtr profile)
		{
			IntPtr __ret = Topo2d.ProfileSplitOnIntersectionsInternal(profile.__Ptr);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilesPtr>(__ret, new Topo2d.ProfilesPtr());
			GC.KeepAlive(profile);
			return __result0;
		}
/// usage : grid cutting a plate <br />
/// part : a part or a face, with or without profile -> will create a profile if needed <br />
/// dx : x cutting length <br />
/// dy : y cutting length <br />
/// leadin_distance : minimum distance of cut vector from an hole in wich the lines is not put <br />
/// border_distance : minimum distance of lines from the edge of the face <br />
/// smallest_side_first : <br />
/// return : the grid!! or null if error <br />
		public static Topo2d.ProfilesPtr GridCutting(Topo2d.Part part, double dx, double dy, double leadin_distance, double border_distance, bool smallest_side_first)
		{
			IntPtr __ret = Topo2d.GridCuttingInternal(part.__Ptr, dx, dy, leadin_distance, border_distance, smallest_side_first);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilesPtr>(__ret, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part);
			return __result0;
		}
/// usage : grid cutting a plate <br />
/// part : a part or a face, with or without profile -> will create a profile if needed <br />
/// dx : x cutting length <br />
/// dy : y cutting length <br />
/// leadin_distance : minimum distance of cut vector from an hole in wich the lines is not put <br />
/// border_distance : minimum distance of lines from the edge of the face <br />
/// smallest_side_first : this option if different depending to plate orientation <br />
/// This option is usefull when using an oxycut cutting machine to save cost. <br />
/// Because in this case, the profile is closed, this boolean is not used anymore. <br />
/// return : the grid!! or null if error <br />
		public static Topo2d.ProfilesPtr GridCuttingMinLengthLines(Topo2d.Part part, double dx, double dy, double leadin_distance, double border_distance, bool smallest_side_first)
		{
			IntPtr __ret = Topo2d.GridCuttingMinLengthLinesInternal(part.__Ptr, dx, dy, leadin_distance, border_distance, smallest_side_first);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilesPtr>(__ret, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part);
			return __result0;
		}
/// usage : inspect the given polygonal profile, find arcs or circles, replace by arcs or convert to circle <br />
/// profile : profile to be found arcs from <br />
/// epsilon : maximum error allowed, set to -1 for default, recommended = 0.1 . (error = max distance allowed) <br />
		public static void ProfileFindArcs(Topo2d.ProfilePtr profile, double epsilon)
		{
			Topo2d.ProfileFindArcsInternal(profile.__Ptr, epsilon);
			GC.KeepAlive(profile);
		}
/// usage : reduce the profile complexity. points with error <= max_distance will be removed. <br />
/// profile : profile to be simplified <br />
/// max_distance : maximum authorized distance error, in dpr units. Can be negative no check <br />
		public static void SimplifyMaxDistance(Topo2d.ProfilePtr profile, double max_distance)
		{
			Topo2d.SimplifyMaxDistanceInternal(profile.__Ptr, max_distance);
			GC.KeepAlive(profile);
		}
/// usage : create a circle face, usefull for testing <br />
/// radius : radius <br />
/// return : the circle face, or null if error. Do not forget to kill it and free it! <br />
		public static Topo2d.FacePtr MakeCircleFaceXY(double radius)
		{
			IntPtr __ret = Topo2d.MakeCircleFaceXYInternal(radius);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
/// usage : create an ellipse face, with a certain amount of sides <br />
/// big_radius : greater radius of the ellipse <br />
/// small_radius : smaller radius of the ellipse <br />
/// nb_sides : number of sides in polygonal shape. Must be at least 3 and at most (2*PI*big_radius/CIRCLE_NB_SIDES) <br />
/// return : the polygonal ellipse face, or null if error. Do not forget to kill it and free it! <br />
		public static Topo2d.FacePtr MakePolygonEllipseFace(double big_radius, double small_radius, int nb_sides)
		{
			IntPtr __ret = Topo2d.MakePolygonEllipseFaceInternal(big_radius, small_radius, nb_sides);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
/// usage : create an ellipse face, with a certain amount of sides <br />
/// big_radius : greater radius of the ellipse <br />
/// small_radius : smaller radius of the ellipse <br />
/// arcs_number : number of arcs in circular shape. Must be at least 40 and at most 125 <br />
/// return : the arc ellipse profile, or null if error. Do not forget to kill it and free it! <br />
		public static Topo2d.ProfilePtr MakeArcsEllipseProfile(double big_radius, double small_radius, int arcs_number)
		{
			IntPtr __ret = Topo2d.MakeArcsEllipseProfileInternal(big_radius, small_radius, arcs_number);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilePtr>(__ret, new Topo2d.ProfilePtr());
			return __result0;
		}
/// usage : create a circle face with one hole at the left hand, usefull for testing <br />
/// radius_ext : radius ext of the circle <br />
/// radius_int : radius of the hole <br />
/// offset : offset of the hole <br />
/// return : the circle face, or null if error. Do not forget to kill it and free it! <br />
		public static Topo2d.FacePtr MakeCircleFaceWithPositionedCircleHoleXY(double radius_ext, double radius_int, double offset)
		{
			IntPtr __ret = Topo2d.MakeCircleFaceWithPositionedCircleHoleXYInternal(radius_ext, radius_int, offset);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
/// usage : create a circle face with a ring of holes, usefull for testing <br />
/// radius_ext : radius ext of the circle <br />
/// radius_ring : radius of the ring <br />
/// radius_hole : radius of the holes in the ring <br />
/// N : number of holes in the ring <br />
/// radius_int : radius of the center hole, assuming that has the same radius that the holes from the ring <br />
/// return : the circle face, or null if error. Do not forget to kill it and free it! <br />
		public static Topo2d.FacePtr MakeCircleFaceWithCenteredRingOfHoleXY(double radius_ext, double radius_ring, double radius_hole, int N, double radius_int)
		{
			IntPtr __ret = Topo2d.MakeCircleFaceWithCenteredRingOfHoleXYInternal(radius_ext, radius_ring, radius_hole, N, radius_int);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
/// usage : create a circle face with 2 rings of holes, one centered at the origin, the other one centered at the circle <br />
/// radius_ext : radius ext of the circle <br />
/// radius_int : radius of the center hole, assuming that has the same radius that the holes from the ring <br />
/// radius_ring1 : radius of the 1st ring <br />
/// radius_hole1 : radius of the holes in the 1st ring <br />
/// theta : position angle of the center of the second ring <br />
/// N1 : number of holes in the 1st ring <br />
/// radius_ring2 : radius of the 2nd ring <br />
/// radius_hole2 : radius of the holes in the 2nd ring <br />
/// angle_start2 : start angle of the 2nd ring <br />
/// angle_move2 : angle separation between holes of the 2nd ring <br />
/// N2 : number of holes in the 2st ring <br />
/// return : the circle face, or null if error. Do not forget to kill it and free it! <br />
		public static Topo2d.FacePtr MakeCircleFaceWith2CenteredRingsOfHoleXY(double radius_ext, double radius_int, double radius_ring1, double radius_hole1, double theta, int N1, double radius_ring2, double radius_hole2, double angle_start2, double angle_move2, int N2)
		{
			IntPtr __ret = Topo2d.MakeCircleFaceWith2CenteredRingsOfHoleXYInternal(radius_ext, radius_int, radius_ring1, radius_hole1, theta, N1, radius_ring2, radius_hole2, angle_start2, angle_move2, N2);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
/// usage : create a broken ring with 2 ring of holes inside, usefull for testing <br />
/// radius_ext : radius ext of the circle <br />
/// radius_int : radius of the center hole, assuming that has the same radius that the holes from the ring <br />
/// theta : broken ring angle. < 359 deg <br />
/// radius_ring1 : radius of the 1st ring <br />
/// radius_hole1 : radius of the holes in the 1st ring <br />
/// angle_start1 : start angle of the 1st ring <br />
/// angle_move1 : angle separation between holes of the 1st ring <br />
/// N1 : number of holes in the 1st ring <br />
/// radius_ring2 : radius of the 2st ring <br />
/// radius_hole2 : radius of the holes in the 2nd ring <br />
/// angle_start2 : start angle of the 2nd ring <br />
/// angle_move2 : angle separation between holes of the 2nd ring <br />
/// N2 : number of holes in the 2st ring <br />
/// return : the broken ring face, or null if error. Do not forget to kill it and free it! <br />
		public static Topo2d.FacePtr MakeBrokenRingFaceWith2CenteredRingsOfHoleXY(double radius_ext, double radius_int, double theta, double radius_ring1, double radius_hole1, double angle_start1, double angle_move1, int N1, double radius_ring2, double radius_hole2, double angle_start2, double angle_move2, int N2)
		{
			IntPtr __ret = Topo2d.MakeBrokenRingFaceWith2CenteredRingsOfHoleXYInternal(radius_ext, radius_int, theta, radius_ring1, radius_hole1, angle_start1, angle_move1, N1, radius_ring2, radius_hole2, angle_start2, angle_move2, N2);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
/// usage : create a closed standard ring with arcs, duexy shaped, outside radius (4,5), inside radius (3), CCW, theta, no holes <br />
/// radius_ext : radius ext of the broken circle <br />
/// radius_int : radius of the broken circle interior <br />
/// theta : broken ring angle in deg, < 359. <br />
/// return : the broken ring face, or null if error. (radius_ext must be > radius_int, and theta < 359 without margin) <br />
/// Do not forget to kill it and free it! <br />
		public static Topo2d.FacePtr MakeBrokenRingFaceXY(double radius_ext, double radius_int, double theta)
		{
			IntPtr __ret = Topo2d.MakeBrokenRingFaceXYInternal(radius_ext, radius_int, theta);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
		public static Topo2d.FacePtr MakeTriangleFaceXY(double p1_x, double p1_y, double p2_x, double p2_y, double p3_x, double p3_y)
		{
			IntPtr __ret = Topo2d.MakeTriangleFaceXYInternal(p1_x, p1_y, p2_x, p2_y, p3_x, p3_y);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
		public static Topo2d.ProfilePtr MakeRectangleProfileXY(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y)
		{
			IntPtr __ret = Topo2d.MakeRectangleProfileXYInternal(bottom_left_x, bottom_left_y, top_right_x, top_right_y);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.ProfilePtr>(__ret, new Topo2d.ProfilePtr());
			return __result0;
		}
		public static Topo2d.FacePtr MakeRectangleFaceXY(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y)
		{
			IntPtr __ret = Topo2d.MakeRectangleFaceXYInternal(bottom_left_x, bottom_left_y, top_right_x, top_right_y);
			var __result0 = Solrozo.NetWrappers.Wrappable.Create<Topo2d.FacePtr>(__ret, new Topo2d.FacePtr());
			return __result0;
		}
	}
}
