/*
 * Converts scenes and playlists to and from the content-information format held by ContFile.
 * SerializeScene fills a ContFile from the first play item's stream attributes, maker and model
 * data, per-format stream file ranges and optional link files, then returns the saved bytes.
 * SerializePlayList writes one entry per scene file path, and only for AVCHD playlists.
 * DeserializeScene goes the other way: it builds a Scene with one play item per stored stream
 * file, each backed by a file object that DeserializeFile rebuilds from the stored stream type and
 * attributes. Exceptions raised inside each try block are rethrown wrapped in
 * ContentInformationException.
 */
using System;
using System.Reflection;
using System.IO;
using Lorvolin.Core.Spec.ContentInformation.ContFileHelper;

namespace Lorvolin.Core.Spec.ContentInformation.Serialize
{
	public class ContFileSerializer
	{
		public MemoryStream SerializeScene(IScene scene)
		{
			// A null thumbnail name, and the null maker data name passed on by the next overload,
			// add no link file entries.
			return SerializeScene(scene, null);
		}


		public MemoryStream SerializeScene(IScene scene, string thumbnailFileName)
		{
			return SerializeScene(scene, thumbnailFileName, null);
		}


		public MemoryStream SerializeScene(IScene scene, string thumbnailFileName, string makerPrivateDataFileName)
		{
			// This runs outside the try block, so an exception here is not wrapped. All stream
			// attributes and file times below come from this first item's file.
			IPlayItem firstPlayItem = (IPlayItem)scene[0];
			
			try
			{
				MacsIntegrator.MediaOrchestra.CLI_CI_CONTENT_TYPE contType = MacsIntegrator.MediaOrchestra.CLI_CI_CONTENT_TYPE.CI_CONTENT_TYPE_SCENE;
			

				ContFile contFile = new ContFile(contType);

				IFile strmFile= firstPlayItem.Clip.File;

				// Entry content information

				contFile.RecordingTime = scene.RecordingTime.DateTime;
				// Local and UTC times are stored separately; the flags set below record whether
				// the UTC value is valid and whether summer time applied.
				contFile.RecordingTimeUtc = scene.RecordingTime.ToUtc();
			
				// Creation and modified times come from the stream file, not from the scene.
				contFile.CreationTime = strmFile.CreationTime.DateTime;
				contFile.ModifiedTime = strmFile.LastWriteTime.DateTime;

				// Starts as the scene size; DVD-Video replaces it later with the total length of
				// the collected ranges.
				contFile.FileSize = scene.Size;
				// Stored in 100 ns units; the same value is the divisor in the bitrate calculation
				// below.
				contFile.Duration = scene.Duration.To100nsecUnit().value;
				contFile.ResumePosition = 0;

				// Cleared first, so the flags set below reflect only this scene.
				contFile.Attribute = 0;

				if (scene.RecordingTime.ValidUtc)
				{
					contFile.Attribute |= MacsIntegrator.MediaOrchestra.CLI_CI_ATTIRBUTE_TYPE.CI_ATTRIBUTE_TYPE_VALID_UTC_TIME;
				}
				if (scene.RecordingTime.SummerTime)
				{
					contFile.Attribute |= MacsIntegrator.MediaOrchestra.CLI_CI_ATTIRBUTE_TYPE.CI_ATTRIBUTE_TYPE_IN_SUMMER_TIME;
				}

				// Either test admits the file, and the cast below then needs the object to
				// implement IMultiplexStream.
				if (strmFile.Type.SubType == SubType.MultiplexStream || strmFile is Stream.IMultiplexStream)
				{
					Stream.IMultiplexStream strmFileObj = (Stream.IMultiplexStream)strmFile;
				
					contFile.StreamType = strmFileObj.Attribute.StreamType;
					// Bitrate is bits per second: Duration is in 100 ns units, so dividing
					// by 10,000,000 gives seconds, kept fractional. Example:
					// 90,000,000 bytes over 600,000,000 units (60 s) gives 12,000,000.
					contFile.Bitrate = (int)((contFile.FileSize * 8.0 * 10000000) / contFile.Duration);
					contFile.ReferenceCount = 0;

					// With several video or audio elementary streams, each one overwrites the
					// previous, so the last stream of each kind is the one recorded.
					foreach (Stream.IElementaryStream elementStrm in strmFileObj.ElementaryStreamList)
					{
						if (elementStrm.ElementaryAttribute is VideoElementaryAttribute)
						{
							VideoElementaryAttribute videoElment = (VideoElementaryAttribute)elementStrm.ElementaryAttribute;
							
							contFile.VideoAttibute.StreamType = videoElment.StreamType;
							contFile.VideoAttibute.Resolution.Horizontal = videoElment.Resolution.Horizontal;
							contFile.VideoAttibute.Resolution.Vertical = videoElment.Resolution.Vertical;
							contFile.VideoAttibute.AspectRatio.X = videoElment.AspectRatio.X;
							contFile.VideoAttibute.AspectRatio.Y = videoElment.AspectRatio.Y;
							contFile.VideoAttibute.FrameRate.Frame = videoElment.FrameRate.Frame;
							contFile.VideoAttibute.FrameRate.Scale = videoElment.FrameRate.Scale;
							contFile.VideoAttibute.PictureStructType = videoElment.PictureStructType;
						}
						else if (elementStrm.ElementaryAttribute is AudioElementaryAttribute)
						{
							AudioElementaryAttribute audioElment = (AudioElementaryAttribute)elementStrm.ElementaryAttribute;
							
							contFile.AudioAttibute.StreamType = audioElment.StreamType;
							contFile.AudioAttibute.Bitrate = audioElment.Bitrate;
							contFile.AudioAttibute.QuantizationBitCount = audioElment.QuantizationBitCount;
							contFile.AudioAttibute.SamplingFrequency = audioElment.SamplingFrequency;

							// Channel counts map to 0 as NoSpecific, 1 as Mono and 2 as Stereo,
							// and anything higher as MultiChannel. For example, 6 channels become
							// MultiChannel, which DeserializeFile turns back into 6.
							if (audioElment.ChannelCount == 0)
							{
								contFile.AudioAttibute.ChannelType = ChannelType.NoSpecific;
							}
							else if(audioElment.ChannelCount == 1)
							{
								contFile.AudioAttibute.ChannelType = ChannelType.Mono;
							}
							else if(audioElment.ChannelCount == 2)
							{
								contFile.AudioAttibute.ChannelType = ChannelType.Stereo;
							}
							else
							{
								contFile.AudioAttibute.ChannelType = ChannelType.MultiChannel;
							}
						}
					}

				}
				// Additional information
				if (scene.Type.SubType == SubType.AVCHD)
				{
					AVCHD.IAVCHDScene avchdScene = (AVCHD.IAVCHDScene)scene;

					// AVCHD maker and model codes are cast to ushort and turned into names through
					// the MakerModelCode lookups.
					contFile.HardwareInfo.ModelCategory = HardwareInfo.ModelCodeToModelCategory((ushort)avchdScene.ModelCode);
					contFile.HardwareInfo.MakerName = Core.Spec.ContentInformation.MakerModelCode.GetMakerName((ushort)avchdScene.MakerID);
					contFile.HardwareInfo.ModelName = Core.Spec.ContentInformation.MakerModelCode.GetModelName((ushort)avchdScene.ModelCode);
					contFile.HardwareInfo.ModelMajorVersion = 0;
					contFile.HardwareInfo.ModelMinorVersion = 0;
				}
				if (scene.Type.SubType == SubType.DCFMP4Melbetec || scene.Type.SubType == SubType.DCFMP4Sanyo)
				{
					DCFMP4.IDCFMP4Scene dcfmp4Scene = (DCFMP4.IDCFMP4Scene)scene;

					// For DCF MP4 scenes the category is fixed and the maker and model values are
					// copied straight from the scene without a lookup.
					contFile.HardwareInfo.ModelCategory = 1;
					contFile.HardwareInfo.MakerName = dcfmp4Scene.MakerID;
					contFile.HardwareInfo.ModelName = dcfmp4Scene.ModelCode;
					contFile.HardwareInfo.ModelMajorVersion = 0;
					contFile.HardwareInfo.ModelMinorVersion = 0;
				}

				// Entry scene attributes

				contFile.Title = scene.Name;
				
				if (scene.Type.SubType == SubType.DVDVideo)
				{
					// The folder path comes from the object two parents above the scene: the
					// playlist, then the image.
					contFile.StreamFolderPath = ((IImage)scene.Parent.Parent).PathName;
				}

				// Entry stream files

				if (scene.Type.SubType == SubType.DVDVideo)
				{
					// DVD-Video scenes must hold exactly one play item, since each scene's file is
					// read from item 0 below.
					if (scene.Count != 1)
					{
						throw new ContentInformationException("DVD-Video play item count in scene is not 1.", MethodBase.GetCurrentMethod(), null);
					}

					DVDVideo.IDVDVideoPlayList playList = (DVDVideo.IDVDVideoPlayList)scene.Parent;
					int firstSceneIndex = playList.IndexOf(scene);
					int lastSceneIndex = -1;

					// Searches first scene

					if (firstSceneIndex == -1)
					{
						throw new ContentInformationException("Scene object is invalid.", MethodBase.GetCurrentMethod(), null);
					}

					DVDVideo.IDVDVideoScene prevScene = (DVDVideo.IDVDVideoScene)scene;
					DVDVideo.IDVDVideoScene nextScene = null;

					// Walks back while the current scene joins seamlessly to its previous one,
					// never past index 0. Example: if scenes 3 and 2 are seamless with their
					// predecessors and scene 1 is not, the index goes from 3 to 2 to 1 and stops,
					// so scenes 1 to 3 are covered.
					while (firstSceneIndex > 0 && prevScene.IsSeamlessAsPrevScene)
					{
						nextScene = (DVDVideo.IDVDVideoScene)playList[--firstSceneIndex];
						prevScene = nextScene;
					}

					// Searches last scene

					lastSceneIndex = playList.IndexOf(scene);

					if (lastSceneIndex == -1)
					{
						throw new ContentInformationException("Scene object is invalid.", MethodBase.GetCurrentMethod(), null);
					}

					DVDVideo.IDVDVideoScene curScene = (DVDVideo.IDVDVideoScene)scene;
					DVDVideo.IDVDVideoScene nxtScene = null;

					// Walks forward while the current scene joins seamlessly to the next one; the
					// break stops at the last entry, so the index never passes Count - 1.
					while (lastSceneIndex < playList.Count && curScene.IsSeamlessAsNextScene)
					{
						if (lastSceneIndex + 1 == playList.Count)
						{
							break;
						}
						nxtScene = (DVDVideo.IDVDVideoScene)playList[++lastSceneIndex];
						curScene = nxtScene;
					}

					// Collects stream files

					StreamFile curStreamFile = null;
					// The starting value has a null file, so the first extent always opens a new
					// range.
					DVDVideo.VOBExtentInfo preVextent = new DVDVideo.VOBExtentInfo();
					
					long fileSize = 0;
					for (int i = firstSceneIndex; i <= lastSceneIndex; i++)
					{
						DVDVideo.IDVDVideoScene vobScene = (DVDVideo.IDVDVideoScene)playList[i];
						DVDVideo.IDVDVideoFile vobFile = (DVDVideo.IDVDVideoFile)((IPlayItem)vobScene[0]).Clip.File;

						foreach (DVDVideo.VOBExtentInfo extent in vobFile.ExtentList)
						{
							
							DVDVideo.VOBExtentInfo curVextent = extent;

							// An extent extends the open range only if it is in the same file and
							// starts exactly where the previous one ended. Example: file A at 0
							// with length 1024, then A at 1024 with length 2048, give one range
							// from 0 to 3072. A gap or a different file opens a new entry.
							if ((
										preVextent.file == null 
									||	(
											preVextent.file.PathName != curVextent.file.PathName
										||	(preVextent.extent.Position + preVextent.extent.Length) != curVextent.extent.Position
										)
								)
							)
							{
								// New ranged extent

								if (curStreamFile != null)
								{
									// A range is added only when the next range closes it; the
									// last open range is added after the loops.
									contFile.StreamFileList.Add(curStreamFile);
									fileSize += curStreamFile.EndPosition - curStreamFile.StartPosition;
								}

								curStreamFile = new StreamFile();
								curStreamFile.StartPosition = curVextent.extent.Position;
								curStreamFile.EndPosition = curStreamFile.StartPosition + curVextent.extent.Length;
								// Each range takes the recording time of the scene whose extent
								// opened it, even if later scenes extend it.
								curStreamFile.ModifiedTime = ((IPlayItem)vobScene[0]).Clip.RecordingTime.DateTime;
								curStreamFile.FileName = curVextent.file.PathName;
							}
							else
							{
								// Same ranged extent
								curStreamFile.EndPosition = curVextent.extent.Position + curVextent.extent.Length;
							}

							preVextent = curVextent;
						}
					}

					// Adds the final open range. The total is the sum of range lengths: for
					// example, ranges 0 to 3072 and 8192 to 9216 give 4096.
					contFile.StreamFileList.Add(curStreamFile);
					fileSize += curStreamFile.EndPosition - curStreamFile.StartPosition;
					contFile.FileSize = fileSize;
				}
				else if (scene.Type.SubType == SubType.DVDVR)
				{
					// Collects stream files

					foreach (IPlayItem playItem in scene)
					{
						// DVD-VR adds one entry per extent of each play item's file, with no
						// merging of adjacent extents.
						DVDVR.IDVDVRFile vroFile = (DVDVR.IDVDVRFile)playItem.Clip.File;

						foreach (DVDVR.VROExtentInfo vrExtent in vroFile.ExtentList)
						{
							DVDVR.VROExtentInfo curVrExtent = vrExtent;

							StreamFile curStreamFile = new StreamFile();
							curStreamFile.StartPosition = curVrExtent.extent.Position;
							curStreamFile.EndPosition = curVrExtent.extent.Position + curVrExtent.extent.Length;
							curStreamFile.ModifiedTime = playItem.Clip.RecordingTime.DateTime;
							curStreamFile.FileName = curVrExtent.file.PathName;

							contFile.StreamFileList.Add(curStreamFile);
						}
					}
				}
				else
				{
					// Collects stream files

					foreach (IPlayItem playItem in scene)
					{
						// Other formats add one entry per play item, using that item's extent
						// within its clip file.
						StreamFile curStreamFile = new StreamFile();
						curStreamFile.StartPosition = playItem.Extent.Position;
						curStreamFile.EndPosition = playItem.Extent.Position + playItem.Extent.Length;
						curStreamFile.ModifiedTime = playItem.Clip.RecordingTime.DateTime;
						curStreamFile.FileName = playItem.Clip.File.PathName;

						contFile.StreamFileList.Add(curStreamFile);
					}
				}

				// Entry link file

				if (thumbnailFileName != null && thumbnailFileName.Length > 0)
				{
					// Thumbnail file
					LinkFile linkFile = new LinkFile();
					linkFile.Type = LinkFileType.Thumbnail;
					linkFile.ModifiedTime = System.DateTime.Now;	// Maybe thumbnail file does not exist at serializing timing
					linkFile.FileName = thumbnailFileName;

					contFile.LinkFileList.Add(linkFile);
				}

				if (scene.Type.SubType == SubType.DVDVideo && thumbnailFileName != null && thumbnailFileName.Length > 0)
				{
					DVDVideo.IDVDVideoScene dvdScene = (DVDVideo.IDVDVideoScene)scene;

					LinkFile linkFile = new LinkFile();
					// The STC offset entry is added after the thumbnail entry, so the link list
					// keeps that order.
					linkFile.Type = LinkFileType.STCOffset;
					linkFile.ModifiedTime = System.DateTime.Now;
					// The STC offset link takes the thumbnail name with a "pgc" extension, so
					// DVD-Video writes it only when a thumbnail name is given.
					linkFile.FileName = System.IO.Path.ChangeExtension(thumbnailFileName, "pgc");

					contFile.LinkFileList.Add(linkFile);
				}

				if (makerPrivateDataFileName != null && makerPrivateDataFileName.Length > 0)
				{
					// Maker private data file
					LinkFile linkFile = new LinkFile();
					linkFile.Type = LinkFileType.PMPD;
					linkFile.ModifiedTime = System.DateTime.Now;	// Maybe MPD file does not exist at serializing timing
					linkFile.FileName = makerPrivateDataFileName;

					contFile.LinkFileList.Add(linkFile);
				}

				//=== Play item information ======
				if (scene.Type.SubType == SubType.DVDVideo)
				{
					// Only DVD-Video stores a playback range; it is copied into a new helper
					// object field by field.
					PlaybackRange playbackRange = ((DVDVideo.IDVDVideoScene)scene).PlaybackRange;
					contFile.PlaybackRange = new ContFileHelper.PlaybackRange();
					contFile.PlaybackRange.StartPosition = playbackRange.StartPosition;
					contFile.PlaybackRange.EndPosition = playbackRange.EndPosition;
					contFile.PlaybackRange.Duration = playbackRange.Duration;
				}

				//==Makers private All Data ======
				if (scene.Type.SubType == SubType.AVCHD)
				{
					AVCHD.IAVCHDScene avchdScene = (AVCHD.IAVCHDScene)scene;

					if (avchdScene.MakersInformation != null)
					{
						// Maker data is converted only when present; otherwise the ContFile keeps
						// its own value.
						contFile.MakersInformation = ContFileHelper.MakersInformation.CreateMakersInformation(avchdScene.MakersInformation);
					}
				}

				// Returns the saved bytes. Any exception in the try block is rethrown wrapped,
				// with the inner exception's full text as the message.
				return contFile.SaveToMemory();
			}
			catch (Exception ex)
			{
				throw new ContentInformationException(ex.ToString(), MethodBase.GetCurrentMethod(), ex);
			}
		}
		
		
		public MemoryStream SerializePlayList(IPlayList playList, string[] contFilePaths)
		{
			// This check is outside the try block, so non-AVCHD playlists get this exception
			// directly, not a wrapped one.
			if (playList.Type.SubType != SubType.AVCHD)
			{
				throw new ContentInformationException("Not implemented", MethodBase.GetCurrentMethod(), new NotImplementedException());
			}

			try
			{
				// The playlist content type is given as a raw constant rather than a named member
				// of the enum.
				MacsIntegrator.MediaOrchestra.CLI_CI_CONTENT_TYPE contType = unchecked((MacsIntegrator.MediaOrchestra.CLI_CI_CONTENT_TYPE)0xE1000001);

				ContFile contFile = new ContFile(contType);

				contFile.Title = playList.Name;
                
				// === Entry scene link information =====
				for (int i = 0; i < playList.Count; i++)
				{
					// Scene cont file
					StreamFile strFile = new StreamFile();
					strFile.StartPosition = 0;
					strFile.EndPosition = 0;
					strFile.ModifiedTime = System.DateTime.Now;
					// Start and end are both 0. The path is the entry at the same index in
					// contFilePaths, which needs at least playList.Count entries or the index
					// throws and is wrapped.
					strFile.FileName = contFilePaths[i];

					contFile.StreamFileList.Add(strFile);
				}

				return contFile.SaveToMemory();
			}
			catch (Exception ex)
			{
				throw new ContentInformationException(ex.ToString(), MethodBase.GetCurrentMethod(), ex);
			}
		}


		public IScene DeserializeScene(string fileName)
		{
			return DeserializeScene(new ContFile(fileName));
		}


		public IScene DeserializeScene(ContFile contFile)
		{
			try
			{
				// Only files of the scene content type are accepted; a playlist file fails here.
				if (contFile.ContentType != MacsIntegrator.MediaOrchestra.CLI_CI_CONTENT_TYPE.CI_CONTENT_TYPE_SCENE)
				{
					throw new ContentInformationException("Invalid cont file.", MethodBase.GetCurrentMethod(), null);
				}

				IScene scene = new Scene();
				scene.Name = contFile.Title;
				scene.Position = new TimeCode(0, TimeCode.UnitType.Unit100nsec);
				// The recording time is rebuilt from the stored local and UTC values, with the
				// summer-time and valid-UTC flags read back from Attribute.
				DateAndTime dateTime = new DateAndTime(contFile.RecordingTime, contFile.RecordingTimeUtc, ((contFile.Attribute & MacsIntegrator.MediaOrchestra.CLI_CI_ATTIRBUTE_TYPE.CI_ATTRIBUTE_TYPE_IN_SUMMER_TIME) != 0));
				dateTime.ValidUtc = ((contFile.Attribute & MacsIntegrator.MediaOrchestra.CLI_CI_ATTIRBUTE_TYPE.CI_ATTRIBUTE_TYPE_VALID_UTC_TIME) != 0);
				scene.RecordingTime = dateTime;

				foreach (StreamFile strmFile in contFile.StreamFileList)
				{
					// Each stored stream file becomes one clip and one play item, and every clip
					// gets the whole stored duration rather than a share of it.
					IFile file = DeserializeFile(contFile, strmFile);

					IClip clip = new Clip();

					clip.Number = 0;
					clip.File = file;
					clip.Duration = new TimeCode(contFile.Duration, TimeCode.UnitType.Unit100nsec);

					IPlayItem playItem = new PlayItem();

					playItem.Clip = clip;
					playItem.Position = new TimeCode(0, TimeCode.UnitType.Unit100nsec);
					playItem.Duration = clip.Duration;
					// The extent starts at 0 and uses the clip's size rather than the stored start
					// and end positions.
					playItem.Extent = new Extent(0, clip.Size);

					scene.Insert(-1, playItem);
				}
				return scene;
			}
			catch (Exception ex)
			{
				// Unlike serialization, the wrapper carries a fixed message, and the inner
				// exception keeps the details.
				throw new ContentInformationException("Deserializing failed", MethodBase.GetCurrentMethod(), ex);
			}
		}


		private IFile DeserializeFile(ContFile contFile, StreamFile strmFile)
		{
			IFile file = null;

			// The bits under Mask choose the file class; any other stream type throws.
			if ((contFile.StreamType & MultiplexStreamTypes.Mask) == MultiplexStreamTypes.MPEG2TS)
			{
				file = new Stream.Mpeg2TSStreamFile();
			}
			else if((contFile.StreamType & MultiplexStreamTypes.Mask) == MultiplexStreamTypes.MPEG2PS)
			{
				file = new Stream.Mpeg2PSStreamFile();
			}
			else if((contFile.StreamType & MultiplexStreamTypes.Mask) == MultiplexStreamTypes.MP4)
			{
				file = new Stream.MP4StreamFile();
			}
			else
			{
				throw new ContentInformationException("Not implement deserialize.", MethodBase.GetCurrentMethod(), null);
			}
			
			// Stored file names are taken as relative to the directory of the cont file.
			file.PathName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(contFile.FileName), strmFile.FileName);
			// The size is the stored range length: for example, a range from 0 to 3072 gives 3072.
			file.Size = strmFile.EndPosition - strmFile.StartPosition;
			// Only the summer-time flag is applied here; ValidUtc is not set on the file's
			// recording time.
			file.RecordingTime = new DateAndTime(contFile.RecordingTime, contFile.RecordingTimeUtc, ((contFile.Attribute & MacsIntegrator.MediaOrchestra.CLI_CI_ATTIRBUTE_TYPE.CI_ATTRIBUTE_TYPE_IN_SUMMER_TIME) != 0));

			// Stream
			Stream.IMultiplexStream multiplexStream = (Stream.IMultiplexStream)file;

			multiplexStream.Attribute.StreamType = contFile.StreamType;
			multiplexStream.Attribute.Duration = new TimeCode(contFile.Duration, TimeCode.UnitType.Unit100nsec);

			// Video element
			Stream.IElementaryStream videoElement = new Stream.VideoElementaryStream();
			VideoElementaryAttribute videoAttribute = (VideoElementaryAttribute)videoElement.ElementaryAttribute;
			VideoAttibute videoAttribute2 = contFile.VideoAttibute;

			videoAttribute.StreamType = contFile.VideoAttibute.StreamType;
			videoAttribute.Resolution = new Resolution(videoAttribute2.Resolution.Horizontal, videoAttribute2.Resolution.Vertical);
			videoAttribute.AspectRatio = new AspectRatio(videoAttribute2.AspectRatio.X, videoAttribute2.AspectRatio.Y);
			videoAttribute.FrameRate = new FrameRate(videoAttribute2.FrameRate.Frame, videoAttribute2.FrameRate.Scale);
			videoAttribute.PictureStructType = videoAttribute2.PictureStructType;

			multiplexStream.ElementaryStreamList.Add(videoElement);

			// Audio element
			Stream.IElementaryStream audioElement = new Stream.AudioElementaryStream();
			AudioElementaryAttribute audioAttribute = (AudioElementaryAttribute)audioElement.ElementaryAttribute;
			AudioAttibute audioAttribute2 = contFile.AudioAttibute;

			audioAttribute.StreamType = audioAttribute2.StreamType;
			audioAttribute.Bitrate = audioAttribute2.Bitrate;
			audioAttribute.QuantizationBitCount = audioAttribute2.QuantizationBitCount;
			audioAttribute.SamplingFrequency = audioAttribute2.SamplingFrequency;
			// Maps back Mono to 1, Stereo to 2 and MultiChannel to 6, and anything else to 0. So
			// 0, 1 and 2 channels round-trip, while 8 channels come back as 6.
			if (audioAttribute2.ChannelType == ChannelType.Mono)
			{
				audioAttribute.ChannelCount = 1;
			}
			else if (audioAttribute2.ChannelType == ChannelType.Stereo)
			{
				audioAttribute.ChannelCount = 2;
			}
			else if (audioAttribute2.ChannelType == ChannelType.MultiChannel)
			{
				audioAttribute.ChannelCount = 6;
			}
			else
			{
				audioAttribute.ChannelCount = 0;
			}
			multiplexStream.ElementaryStreamList.Add(audioElement);

			return file;
		}
	}

}
