/*
 * Exposes a 2D topology model of parts, faces, profiles, edges, vertices and texts through static
 * methods that forward raw handles to matching Internal calls. Each method with wrapper arguments
 * reads their __Ptr handles and passes them to its Internal counterpart. When a handle comes back,
 * the method wraps it in a fresh instance of its declared return type through Wrappable.Create.
 * Every argument is then passed to GC.KeepAlive, so the managed wrapper stays reachable until the
 * handle it lends has been used. Create and Insert/Add methods build structures, Get, Count and
 * iterator methods read them back, and Convert methods turn a Ptr-typed wrapper into its plain
 * counterpart.
 */
using System;
using Solrozo.NetWrappers;

#pragma warning disable 1591

namespace Solrozo.NetWrappers2D
{
	#region Classes
	public partial class Topo2d
	{
		/// <summary>
		/// NewPart takes no argument, so unlike the copy methods below there is nothing to keep
		/// alive; the handle from the Internal call goes straight into a new PartPtr wrapper.
		/// </summary>
		public static PartPtr NewPart()
		{
			IntPtr ptr = NewPartInternal();
			return Wrappable.Create<PartPtr>(ptr, new PartPtr());
		}

		/// <summary>
		/// Copies from a plain Part wrapper. DeepCopyPartPtr does the same from a PartPtr, and both
		/// return a PartPtr built around whatever handle the Internal call hands back.
		/// </summary>
		public static PartPtr DeepCopyPart(Part part)
		{
			// Only the raw handle crosses into the Internal call, so the Part object itself is no
			// longer referenced after this line unless something keeps it reachable.
			IntPtr ptr = DeepCopyPartInternal(part.__Ptr);
			PartPtr result = Wrappable.Create<PartPtr>(ptr, new PartPtr());
			// KeepAlive comes after the result is wrapped, so the source wrapper cannot be
			// collected while the copy is being made or before its handle is captured. Moving it
			// above the Internal call would remove that guarantee.
			GC.KeepAlive(part);
			return result;
		}

		public static PartPtr DeepCopyPartPtr(PartPtr part)
		{
			IntPtr ptr = DeepCopyPartPtrInternal(part.__Ptr);
			PartPtr result = Wrappable.Create<PartPtr>(ptr, new PartPtr());
			GC.KeepAlive(part);
			return result;
		}

		/// <summary>
		/// The NoAttribute variants follow the same copy-then-wrap path as DeepCopyPart and
		/// DeepCopyPartPtr and differ only in which Internal call is made; what the copy leaves out
		/// is decided there.
		/// </summary>
		public static PartPtr DeepCopyPartNoAttribute(Part part)
		{
			IntPtr ptr = DeepCopyPartNoAttributeInternal(part.__Ptr);
			PartPtr result = Wrappable.Create<PartPtr>(ptr, new PartPtr());
			GC.KeepAlive(part);
			return result;
		}

		public static PartPtr DeepCopyPartPtrNoAttribute(PartPtr part)
		{
			IntPtr ptr = DeepCopyPartPtrNoAttributeInternal(part.__Ptr);
			PartPtr result = Wrappable.Create<PartPtr>(ptr, new PartPtr());
			GC.KeepAlive(part);
			return result;
		}

		/// <summary>
		/// Returns a new PartPtr wrapper around the handle from PartNewSharedOwnerInternal, so the
		/// caller ends up holding two distinct managed objects, the argument and the result.
		/// </summary>
		public static PartPtr PartNewSharedOwner(PartPtr part)
		{
			IntPtr ptr = PartNewSharedOwnerInternal(part.__Ptr);
			PartPtr result = Wrappable.Create<PartPtr>(ptr, new PartPtr());
			GC.KeepAlive(part);
			return result;
		}

		/// <summary>
		/// Both the container and the added face are kept alive past the call, because the Internal
		/// call receives only raw handles. Nothing is returned, so this wrapper reports nothing
		/// about whether the face was added.
		/// </summary>
		public static void AddFace(PartPtr part, FacePtr face)
		{
			AddFaceInternal(part.__Ptr, face.__Ptr);
			GC.KeepAlive(part);
			GC.KeepAlive(face);
		}

		/// <summary>
		/// A face is built from its external profile handle, and AddInternalProfile needs a
		/// FacePtr, so a face must be created here before any internal profile can be attached to
		/// it.
		/// </summary>
		public static FacePtr NewFace(ProfilePtr externalProfile)
		{
			IntPtr ptr = NewFaceInternal(externalProfile.__Ptr);
			FacePtr result = Wrappable.Create<FacePtr>(ptr, new FacePtr());
			GC.KeepAlive(externalProfile);
			return result;
		}

		public static FacePtr DeepCopyFace(Face face)
		{
			IntPtr ptr = DeepCopyFaceInternal(face.__Ptr);
			FacePtr result = Wrappable.Create<FacePtr>(ptr, new FacePtr());
			GC.KeepAlive(face);
			return result;
		}

		public static FacePtr DeepCopyFacePtr(FacePtr face)
		{
			IntPtr ptr = DeepCopyFacePtrInternal(face.__Ptr);
			FacePtr result = Wrappable.Create<FacePtr>(ptr, new FacePtr());
			GC.KeepAlive(face);
			return result;
		}

		public static FacePtr FaceNewSharedOwner(FacePtr face)
		{
			IntPtr ptr = FaceNewSharedOwnerInternal(face.__Ptr);
			FacePtr result = Wrappable.Create<FacePtr>(ptr, new FacePtr());
			GC.KeepAlive(face);
			return result;
		}

		/// <summary>
		/// Keeps both face and profile reachable until the Internal call has taken their handles;
		/// the order of the two KeepAlive calls does not matter, since both run after the call.
		/// </summary>
		public static void AddInternalProfile(FacePtr face, ProfilePtr profile)
		{
			AddInternalProfileInternal(face.__Ptr, profile.__Ptr);
			GC.KeepAlive(face);
			GC.KeepAlive(profile);
		}

		/// <summary>
		/// Changes the face in place through its handle and returns nothing, so the caller cannot
		/// tell from here how many texts were removed.
		/// </summary>
		public static void FaceRemoveTexts(FacePtr face)
		{
			FaceRemoveTextsInternal(face.__Ptr);
			GC.KeepAlive(face);
		}

		/// <summary>
		/// Profile deep copies come in two forms, from a plain Profile or from a ProfilePtr, and
		/// both return a new ProfilePtr.
		/// </summary>
		public static ProfilePtr DeepCopyProfile(Profile profile)
		{
			IntPtr ptr = DeepCopyProfileInternal(profile.__Ptr);
			ProfilePtr result = Wrappable.Create<ProfilePtr>(ptr, new ProfilePtr());
			GC.KeepAlive(profile);
			return result;
		}

		public static ProfilePtr DeepCopyProfilePtr(ProfilePtr profile)
		{
			IntPtr ptr = DeepCopyProfilePtrInternal(profile.__Ptr);
			ProfilePtr result = Wrappable.Create<ProfilePtr>(ptr, new ProfilePtr());
			GC.KeepAlive(profile);
			return result;
		}

		/// <summary>
		/// Like PartNewSharedOwner and FaceNewSharedOwner, this gives back a new ProfilePtr wrapper
		/// built on the handle from the Internal call rather than the argument itself.
		/// </summary>
		public static ProfilePtr ProfileNewSharedOwner(ProfilePtr profile)
		{
			IntPtr ptr = ProfileNewSharedOwnerInternal(profile.__Ptr);
			ProfilePtr result = Wrappable.Create<ProfilePtr>(ptr, new ProfilePtr());
			GC.KeepAlive(profile);
			return result;
		}

		/// <summary>
		/// Returns the bool reported by CloseProfileInternal as is, with no further check here; the
		/// parameter is named profil and is used like every other profile argument.
		/// </summary>
		public static bool CloseProfile(ProfilePtr profil)
		{
			// The result is read into a local first so that KeepAlive can still run on the wrapper
			// before returning.
			bool result = CloseProfileInternal(profil.__Ptr);
			GC.KeepAlive(profil);
			return result;
		}

		/// <summary>
		/// Reads the profile's epsilon straight from the Internal call; ProfileSetEpsilon below
		/// writes it back.
		/// </summary>
		public static double ProfileGetEpsilon(ProfilePtr profile)
		{
			double result = ProfileGetEpsilonInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return result;
		}

		/// <summary>
		/// The double is forwarded unchanged, with no range, sign or NaN check on the value
		/// written.
		/// </summary>
		public static void ProfileSetEpsilon(ProfilePtr profile, double epsilon)
		{
			ProfileSetEpsilonInternal(profile.__Ptr, epsilon);
			GC.KeepAlive(profile);
		}

		/// <summary>
		/// Reverses the profile in place through its handle; no new wrapper is created.
		/// </summary>
		public static void ProfileReverse(ProfilePtr profile)
		{
			ProfileReverseInternal(profile.__Ptr);
			GC.KeepAlive(profile);
		}

		/// <summary>
		/// Text copies exist only for plain Text and Texts inputs, each returning the matching Ptr
		/// type.
		/// </summary>
		public static TextPtr DeepCopyText(Text text)
		{
			IntPtr ptr = DeepCopyTextInternal(text.__Ptr);
			TextPtr result = Wrappable.Create<TextPtr>(ptr, new TextPtr());
			GC.KeepAlive(text);
			return result;
		}

		public static TextsPtr DeepCopyTexts(Texts texts)
		{
			IntPtr ptr = DeepCopyTextsInternal(texts.__Ptr);
			TextsPtr result = Wrappable.Create<TextsPtr>(ptr, new TextsPtr());
			GC.KeepAlive(texts);
			return result;
		}

		/// <summary>
		/// PartGetFaces and PartPtrGetFaces both return a plain Faces wrapper, whichever wrapper
		/// type the part arrives in.
		/// </summary>
		public static Faces PartGetFaces(Part part)
		{
			IntPtr ptr = PartGetFacesInternal(part.__Ptr);
			Faces result = Wrappable.Create<Faces>(ptr, new Faces());
			GC.KeepAlive(part);
			return result;
		}

		public static Faces PartPtrGetFaces(PartPtr part)
		{
			IntPtr ptr = PartPtrGetFacesInternal(part.__Ptr);
			Faces result = Wrappable.Create<Faces>(ptr, new Faces());
			GC.KeepAlive(part);
			return result;
		}

		/// <summary>
		/// External profile getters return a plain Profile, not a ProfilePtr, for both face wrapper
		/// types.
		/// </summary>
		public static Profile FacePtrGetExternalProfile(FacePtr face)
		{
			IntPtr ptr = FacePtrGetExternalProfileInternal(face.__Ptr);
			Profile result = Wrappable.Create<Profile>(ptr, new Profile());
			GC.KeepAlive(face);
			return result;
		}

		public static Profile FaceGetExternalProfile(Face face)
		{
			IntPtr ptr = FaceGetExternalProfileInternal(face.__Ptr);
			Profile result = Wrappable.Create<Profile>(ptr, new Profile());
			GC.KeepAlive(face);
			return result;
		}

		/// <summary>
		/// Internal profiles come back as one Profiles collection, read with ProfilesGetCount and
		/// ProfilesGetProfile or a profile iterator.
		/// </summary>
		public static Profiles FacePtrGetInternalProfiles(FacePtr face)
		{
			IntPtr ptr = FacePtrGetInternalProfilesInternal(face.__Ptr);
			Profiles result = Wrappable.Create<Profiles>(ptr, new Profiles());
			GC.KeepAlive(face);
			return result;
		}

		public static Profiles FaceGetInternalProfiles(Face face)
		{
			IntPtr ptr = FaceGetInternalProfilesInternal(face.__Ptr);
			Profiles result = Wrappable.Create<Profiles>(ptr, new Profiles());
			GC.KeepAlive(face);
			return result;
		}

		public static Texts FacePtrGetTexts(FacePtr face)
		{
			IntPtr ptr = FacePtrGetTextsInternal(face.__Ptr);
			Texts result = Wrappable.Create<Texts>(ptr, new Texts());
			GC.KeepAlive(face);
			return result;
		}

		public static Texts FaceGetTexts(Face face)
		{
			IntPtr ptr = FaceGetTextsInternal(face.__Ptr);
			Texts result = Wrappable.Create<Texts>(ptr, new Texts());
			GC.KeepAlive(face);
			return result;
		}

		/// <summary>
		/// Edge iterators can be created from a ProfilePtr here or from a plain Profile in
		/// ProfileNewEdgeIterator; both return an EdgeIteratorPtr.
		/// </summary>
		public static EdgeIteratorPtr ProfilePtrNewEdgeIterator(ProfilePtr profile)
		{
			IntPtr ptr = ProfilePtrNewEdgeIteratorInternal(profile.__Ptr);
			EdgeIteratorPtr result = Wrappable.Create<EdgeIteratorPtr>(ptr, new EdgeIteratorPtr());
			GC.KeepAlive(profile);
			return result;
		}

		public static EdgeIteratorPtr ProfileNewEdgeIterator(Profile profile)
		{
			IntPtr ptr = ProfileNewEdgeIteratorInternal(profile.__Ptr);
			EdgeIteratorPtr result = Wrappable.Create<EdgeIteratorPtr>(ptr, new EdgeIteratorPtr());
			GC.KeepAlive(profile);
			return result;
		}

		/// <summary>
		/// These methods keep no position of their own and only pass the iterator's handle, so all
		/// advancing happens in the Internal calls, and one iterator object shared between callers
		/// advances for all of them.
		/// </summary>
		public static bool EdgeIteratorHasNext(EdgeIteratorPtr iterator)
		{
			bool result = EdgeIteratorHasNextInternal(iterator.__Ptr);
			GC.KeepAlive(iterator);
			return result;
		}

		/// <summary>
		/// Next wraps whatever handle comes back as a new Edge with no end-of-sequence check here,
		/// so each call is meant to be guarded by EdgeIteratorHasNext.
		/// </summary>
		public static Edge EdgeIteratorNext(EdgeIteratorPtr iterator)
		{
			IntPtr ptr = EdgeIteratorNextInternal(iterator.__Ptr);
			Edge result = Wrappable.Create<Edge>(ptr, new Edge());
			GC.KeepAlive(iterator);
			return result;
		}

		/// <summary>
		/// The enum value comes straight from the Internal call; no handle is wrapped.
		/// </summary>
		public static EdgeType GetEdgeType(Edge edge)
		{
			EdgeType result = GetEdgeTypeInternal(edge.__Ptr);
			GC.KeepAlive(edge);
			return result;
		}

		/// <summary>
		/// Each call builds a new Vertex wrapper, so two calls for the same edge yield distinct
		/// managed objects even if they share a handle.
		/// </summary>
		public static Vertex GetPreviousVertex(Edge edge)
		{
			IntPtr ptr = GetPreviousVertexInternal(edge.__Ptr);
			Vertex result = Wrappable.Create<Vertex>(ptr, new Vertex());
			GC.KeepAlive(edge);
			return result;
		}

		public static Vertex GetNextVertex(Edge edge)
		{
			IntPtr ptr = GetNextVertexInternal(edge.__Ptr);
			Vertex result = Wrappable.Create<Vertex>(ptr, new Vertex());
			GC.KeepAlive(edge);
			return result;
		}

		/// <summary>
		/// GetFaces takes a PartPtr while GetFacesOnWeak takes a plain Part; the same pairing runs
		/// through GetExternalProfile, GetInternalProfiles, GetTexts and NewEdgeIterator below.
		/// </summary>
		public static Faces GetFaces(PartPtr part)
		{
			IntPtr ptr = GetFacesInternal(part.__Ptr);
			Faces result = Wrappable.Create<Faces>(ptr, new Faces());
			GC.KeepAlive(part);
			return result;
		}

		public static Faces GetFacesOnWeak(Part part)
		{
			IntPtr ptr = GetFacesOnWeakInternal(part.__Ptr);
			Faces result = Wrappable.Create<Faces>(ptr, new Faces());
			GC.KeepAlive(part);
			return result;
		}

		public static Profile GetExternalProfile(FacePtr face)
		{
			IntPtr ptr = GetExternalProfileInternal(face.__Ptr);
			Profile result = Wrappable.Create<Profile>(ptr, new Profile());
			GC.KeepAlive(face);
			return result;
		}

		public static Profile GetExternalProfileOnWeak(Face face)
		{
			IntPtr ptr = GetExternalProfileOnWeakInternal(face.__Ptr);
			Profile result = Wrappable.Create<Profile>(ptr, new Profile());
			GC.KeepAlive(face);
			return result;
		}

		public static Profiles GetInternalProfiles(FacePtr face)
		{
			IntPtr ptr = GetInternalProfilesInternal(face.__Ptr);
			Profiles result = Wrappable.Create<Profiles>(ptr, new Profiles());
			GC.KeepAlive(face);
			return result;
		}

		public static Profiles GetInternalProfilesOnWeak(Face face)
		{
			IntPtr ptr = GetInternalProfilesOnWeakInternal(face.__Ptr);
			Profiles result = Wrappable.Create<Profiles>(ptr, new Profiles());
			GC.KeepAlive(face);
			return result;
		}

		public static Texts GetTexts(FacePtr face)
		{
			IntPtr ptr = GetTextsInternal(face.__Ptr);
			Texts result = Wrappable.Create<Texts>(ptr, new Texts());
			GC.KeepAlive(face);
			return result;
		}

		public static Texts GetTextsOnWeak(Face face)
		{
			IntPtr ptr = GetTextsOnWeakInternal(face.__Ptr);
			Texts result = Wrappable.Create<Texts>(ptr, new Texts());
			GC.KeepAlive(face);
			return result;
		}

		public static EdgeIteratorPtr NewEdgeIterator(ProfilePtr profile)
		{
			IntPtr ptr = NewEdgeIteratorInternal(profile.__Ptr);
			EdgeIteratorPtr result = Wrappable.Create<EdgeIteratorPtr>(ptr, new EdgeIteratorPtr());
			GC.KeepAlive(profile);
			return result;
		}

		public static EdgeIteratorPtr NewEdgeIteratorOnWeak(Profile profile)
		{
			IntPtr ptr = NewEdgeIteratorOnWeakInternal(profile.__Ptr);
			EdgeIteratorPtr result = Wrappable.Create<EdgeIteratorPtr>(ptr, new EdgeIteratorPtr());
			GC.KeepAlive(profile);
			return result;
		}

		/// <summary>
		/// Each Convert method takes a Ptr-typed wrapper and returns the plain wrapper type built
		/// on the handle the Internal call returns; the input is only kept alive here, not altered.
		/// </summary>
		public static Profile ConvertProfile(ProfilePtr profile)
		{
			IntPtr ptr = ConvertProfileInternal(profile.__Ptr);
			Profile result = Wrappable.Create<Profile>(ptr, new Profile());
			GC.KeepAlive(profile);
			return result;
		}

		/// <summary>
		/// Collection conversion works the same way: a ProfilesPtr goes in and a Profiles wrapper
		/// comes out.
		/// </summary>
		public static Profiles ConvertProfiles(ProfilesPtr profiles)
		{
			IntPtr ptr = ConvertProfilesInternal(profiles.__Ptr);
			Profiles result = Wrappable.Create<Profiles>(ptr, new Profiles());
			GC.KeepAlive(profiles);
			return result;
		}

		public static Face ConvertFace(FacePtr face)
		{
			IntPtr ptr = ConvertFaceInternal(face.__Ptr);
			Face result = Wrappable.Create<Face>(ptr, new Face());
			GC.KeepAlive(face);
			return result;
		}

		public static Faces ConvertFaces(FacesPtr faces)
		{
			IntPtr ptr = ConvertFacesInternal(faces.__Ptr);
			Faces result = Wrappable.Create<Faces>(ptr, new Faces());
			GC.KeepAlive(faces);
			return result;
		}

		public static Part ConvertPart(PartPtr part)
		{
			IntPtr ptr = ConvertPartInternal(part.__Ptr);
			Part result = Wrappable.Create<Part>(ptr, new Part());
			GC.KeepAlive(part);
			return result;
		}

		public static Parts ConvertParts(PartsPtr parts)
		{
			IntPtr ptr = ConvertPartsInternal(parts.__Ptr);
			Parts result = Wrappable.Create<Parts>(ptr, new Parts());
			GC.KeepAlive(parts);
			return result;
		}

		public static Text ConvertText(TextPtr text)
		{
			IntPtr ptr = ConvertTextInternal(text.__Ptr);
			Text result = Wrappable.Create<Text>(ptr, new Text());
			GC.KeepAlive(text);
			return result;
		}

		public static Texts ConvertTexts(TextsPtr texts)
		{
			IntPtr ptr = ConvertTextsInternal(texts.__Ptr);
			Texts result = Wrappable.Create<Texts>(ptr, new Texts());
			GC.KeepAlive(texts);
			return result;
		}

		/// <summary>
		/// Creates a parts container wrapped as PartsPtr; it is filled with InsertPartPtr and can
		/// be turned into a plain Parts through ConvertParts.
		/// </summary>
		public static PartsPtr NewParts()
		{
			IntPtr ptr = NewPartsInternal();
			return Wrappable.Create<PartsPtr>(ptr, new PartsPtr());
		}

		/// <summary>
		/// Container and item are both kept alive until the Internal call has used their handles.
		/// </summary>
		public static void InsertPartPtr(PartsPtr parts, PartPtr part)
		{
			InsertPartPtrInternal(parts.__Ptr, part.__Ptr);
			GC.KeepAlive(parts);
			GC.KeepAlive(part);
		}

		/// <summary>
		/// The faces, profiles and texts containers follow the same create, insert, convert
		/// sequence as parts.
		/// </summary>
		public static FacesPtr NewFaces()
		{
			IntPtr ptr = NewFacesInternal();
			return Wrappable.Create<FacesPtr>(ptr, new FacesPtr());
		}

		public static void InsertFacePtr(FacesPtr faces, FacePtr face)
		{
			InsertFacePtrInternal(faces.__Ptr, face.__Ptr);
			GC.KeepAlive(faces);
			GC.KeepAlive(face);
		}

		public static ProfilesPtr NewProfiles()
		{
			IntPtr ptr = NewProfilesInternal();
			return Wrappable.Create<ProfilesPtr>(ptr, new ProfilesPtr());
		}

		public static void InsertProfilePtr(ProfilesPtr profiles, ProfilePtr profile)
		{
			InsertProfilePtrInternal(profiles.__Ptr, profile.__Ptr);
			GC.KeepAlive(profiles);
			GC.KeepAlive(profile);
		}

		public static TextsPtr NewTexts()
		{
			IntPtr ptr = NewTextsInternal();
			return Wrappable.Create<TextsPtr>(ptr, new TextsPtr());
		}

		public static void InsertTextPtr(TextsPtr texts, TextPtr text)
		{
			InsertTextPtrInternal(texts.__Ptr, text.__Ptr);
			GC.KeepAlive(texts);
			GC.KeepAlive(text);
		}

		/// <summary>
		/// Count and indexed getters exist for both the plain and the Ptr container types, and all
		/// of them return the values from the Internal calls unchanged.
		/// </summary>
		public static int PartsGetCount(Parts parts)
		{
			int result = PartsGetCountInternal(parts.__Ptr);
			GC.KeepAlive(parts);
			return result;
		}

		public static int PartsPtrGetCount(PartsPtr parts)
		{
			int result = PartsPtrGetCountInternal(parts.__Ptr);
			GC.KeepAlive(parts);
			return result;
		}

		/// <summary>
		/// The index is passed through unchanged with no range check here, so what a negative index
		/// or one past the count returns depends entirely on the Internal call.
		/// </summary>
		public static Part PartsGetPart(Parts parts, int index)
		{
			IntPtr ptr = PartsGetPartInternal(parts.__Ptr, index);
			Part result = Wrappable.Create<Part>(ptr, new Part());
			GC.KeepAlive(parts);
			return result;
		}

		public static Part PartsPtrGetPart(PartsPtr parts, int index)
		{
			IntPtr ptr = PartsPtrGetPartInternal(parts.__Ptr, index);
			Part result = Wrappable.Create<Part>(ptr, new Part());
			GC.KeepAlive(parts);
			return result;
		}

		public static int FacesGetCount(Faces faces)
		{
			int result = FacesGetCountInternal(faces.__Ptr);
			GC.KeepAlive(faces);
			return result;
		}

		public static int FacesPtrGetCount(FacesPtr faces)
		{
			int result = FacesPtrGetCountInternal(faces.__Ptr);
			GC.KeepAlive(faces);
			return result;
		}

		public static Face FacesGetFace(Faces faces, int index)
		{
			IntPtr ptr = FacesGetFaceInternal(faces.__Ptr, index);
			Face result = Wrappable.Create<Face>(ptr, new Face());
			GC.KeepAlive(faces);
			return result;
		}

		public static Face FacesPtrGetFace(FacesPtr faces, int index)
		{
			IntPtr ptr = FacesPtrGetFaceInternal(faces.__Ptr, index);
			Face result = Wrappable.Create<Face>(ptr, new Face());
			GC.KeepAlive(faces);
			return result;
		}

		public static int ProfilesGetCount(Profiles profiles)
		{
			int result = ProfilesGetCountInternal(profiles.__Ptr);
			GC.KeepAlive(profiles);
			return result;
		}

		public static int ProfilesPtrGetCount(ProfilesPtr profiles)
		{
			int result = ProfilesPtrGetCountInternal(profiles.__Ptr);
			GC.KeepAlive(profiles);
			return result;
		}

		public static Profile ProfilesGetProfile(Profiles profiles, int index)
		{
			IntPtr ptr = ProfilesGetProfileInternal(profiles.__Ptr, index);
			Profile result = Wrappable.Create<Profile>(ptr, new Profile());
			GC.KeepAlive(profiles);
			return result;
		}

		public static Profile ProfilesPtrGetProfile(ProfilesPtr profiles, int index)
		{
			IntPtr ptr = ProfilesPtrGetProfileInternal(profiles.__Ptr, index);
			Profile result = Wrappable.Create<Profile>(ptr, new Profile());
			GC.KeepAlive(profiles);
			return result;
		}

		/// <summary>
		/// ProfilesPtrGetProfilePtr is the only indexed getter that returns a Ptr type; every other
		/// indexed getter returns the plain wrapper.
		/// </summary>
		public static ProfilePtr ProfilesPtrGetProfilePtr(ProfilesPtr profiles, int index)
		{
			IntPtr ptr = ProfilesPtrGetProfilePtrInternal(profiles.__Ptr, index);
			ProfilePtr result = Wrappable.Create<ProfilePtr>(ptr, new ProfilePtr());
			GC.KeepAlive(profiles);
			return result;
		}

		public static int TextsGetCount(Texts texts)
		{
			int result = TextsGetCountInternal(texts.__Ptr);
			GC.KeepAlive(texts);
			return result;
		}

		public static int TextsPtrGetCount(TextsPtr texts)
		{
			int result = TextsPtrGetCountInternal(texts.__Ptr);
			GC.KeepAlive(texts);
			return result;
		}

		public static Text TextsGetText(Texts texts, int index)
		{
			IntPtr ptr = TextsGetTextInternal(texts.__Ptr, index);
			Text result = Wrappable.Create<Text>(ptr, new Text());
			GC.KeepAlive(texts);
			return result;
		}

		public static Text TextsPtrGetText(TextsPtr texts, int index)
		{
			IntPtr ptr = TextsPtrGetTextInternal(texts.__Ptr, index);
			Text result = Wrappable.Create<Text>(ptr, new Text());
			GC.KeepAlive(texts);
			return result;
		}

		/// <summary>
		/// A ProfilesListPtr is only read here, by size and by index, and each element comes back
		/// as a Profiles wrapper.
		/// </summary>
		public static int ProfilesListGetSize(ProfilesListPtr list)
		{
			int result = ProfilesListGetSizeInternal(list.__Ptr);
			GC.KeepAlive(list);
			return result;
		}

		public static Profiles ProfilesListGet(ProfilesListPtr list, int index)
		{
			IntPtr ptr = ProfilesListGetInternal(list.__Ptr, index);
			Profiles result = Wrappable.Create<Profiles>(ptr, new Profiles());
			GC.KeepAlive(list);
			return result;
		}

		/// <summary>
		/// GC.KeepAlive covers only this call and does not link the returned iterator to parts, so
		/// keeping the collection reachable while iterating is left to the caller.
		/// </summary>
		public static PartIteratorPtr NewPartIterator(Parts parts)
		{
			IntPtr ptr = NewPartIteratorInternal(parts.__Ptr);
			PartIteratorPtr result = Wrappable.Create<PartIteratorPtr>(ptr, new PartIteratorPtr());
			GC.KeepAlive(parts);
			return result;
		}

		public static bool PartIteratorHasNext(PartIteratorPtr iterator)
		{
			bool result = PartIteratorHasNextInternal(iterator.__Ptr);
			GC.KeepAlive(iterator);
			return result;
		}

		/// <summary>
		/// Like EdgeIteratorNext, this wraps the returned handle without checking for the end, so
		/// it relies on PartIteratorHasNext being checked first.
		/// </summary>
		public static Part PartIteratorNext(PartIteratorPtr iterator)
		{
			IntPtr ptr = PartIteratorNextInternal(iterator.__Ptr);
			Part result = Wrappable.Create<Part>(ptr, new Part());
			GC.KeepAlive(iterator);
			return result;
		}

		/// <summary>
		/// Face, profile and text iterators repeat the part iterator pattern, each created from a
		/// plain collection rather than a Ptr one.
		/// </summary>
		public static FaceIteratorPtr NewFaceIterator(Faces faces)
		{
			IntPtr ptr = NewFaceIteratorInternal(faces.__Ptr);
			FaceIteratorPtr result = Wrappable.Create<FaceIteratorPtr>(ptr, new FaceIteratorPtr());
			GC.KeepAlive(faces);
			return result;
		}

		public static bool FaceIteratorHasNext(FaceIteratorPtr iterator)
		{
			bool result = FaceIteratorHasNextInternal(iterator.__Ptr);
			GC.KeepAlive(iterator);
			return result;
		}

		public static Face FaceIteratorNext(FaceIteratorPtr iterator)
		{
			IntPtr ptr = FaceIteratorNextInternal(iterator.__Ptr);
			Face result = Wrappable.Create<Face>(ptr, new Face());
			GC.KeepAlive(iterator);
			return result;
		}

		public static ProfileIteratorPtr NewProfileIterator(Profiles profiles)
		{
			IntPtr ptr = NewProfileIteratorInternal(profiles.__Ptr);
			ProfileIteratorPtr result = Wrappable.Create<ProfileIteratorPtr>(ptr, new ProfileIteratorPtr());
			GC.KeepAlive(profiles);
			return result;
		}

		public static bool ProfileIteratorHasNext(ProfileIteratorPtr iterator)
		{
			bool result = ProfileIteratorHasNextInternal(iterator.__Ptr);
			GC.KeepAlive(iterator);
			return result;
		}

		/// <summary>
		/// Each call returns a new Profile wrapper around the handle from the Internal call.
		/// </summary>
		public static Profile ProfileIteratorNext(ProfileIteratorPtr iterator)
		{
			IntPtr ptr = ProfileIteratorNextInternal(iterator.__Ptr);
			Profile result = Wrappable.Create<Profile>(ptr, new Profile());
			GC.KeepAlive(iterator);
			return result;
		}

		public static TextIteratorPtr NewTextIterator(Texts texts)
		{
			IntPtr ptr = NewTextIteratorInternal(texts.__Ptr);
			TextIteratorPtr result = Wrappable.Create<TextIteratorPtr>(ptr, new TextIteratorPtr());
			GC.KeepAlive(texts);
			return result;
		}

		public static bool TextIteratorHasNext(TextIteratorPtr iterator)
		{
			bool result = TextIteratorHasNextInternal(iterator.__Ptr);
			GC.KeepAlive(iterator);
			return result;
		}

		/// <summary>
		/// Text iteration ends the iterator family; as with the others, the iterator alone carries
		/// the position between calls.
		/// </summary>
		public static Text TextIteratorNext(TextIteratorPtr iterator)
		{
			IntPtr ptr = TextIteratorNextInternal(iterator.__Ptr);
			Text result = Wrappable.Create<Text>(ptr, new Text());
			GC.KeepAlive(iterator);
			return result;
		}

		/// <summary>
		/// The filename string is forwarded with no null or empty check, and how the file is
		/// written is decided by the Internal call.
		/// </summary>
		public static void WriteProfileP01(Profile profile, string filename)
		{
			WriteProfileP01Internal(profile.__Ptr, filename);
			GC.KeepAlive(profile);
		}

		public static void WriteProfilePtrP01(ProfilePtr profile, string filename)
		{
			WriteProfilePtrP01Internal(profile.__Ptr, filename);
			GC.KeepAlive(profile);
		}

		public static void WriteFaceP01(Face face, string filename)
		{
			WriteFaceP01Internal(face.__Ptr, filename);
			GC.KeepAlive(face);
		}

		/// <summary>
		/// Write methods exist for Profile, ProfilePtr, Face and FacePtr; each keeps its source
		/// wrapper alive until the write call returns.
		/// </summary>
		public static void WriteFacePtrP01(FacePtr face, string filename)
		{
			WriteFacePtrP01Internal(face.__Ptr, filename);
			GC.KeepAlive(face);
		}
	}
	#endregion
}
#pragma warning restore 1591
