namespace Lorvolin.Panorama.PhStitch
{
   using System;
   using Leadtools;
   using Leadtools.Codecs;

   /// <summary>
   /// Panorama stitcher.
   /// </summary>
   /// <remarks>
   /// The Stitch class allows you to create a panorama from a sequence of images.
   /// </remarks>
   unsafe public partial class Stitch : IDisposable
   {

      void*				stitchEngine;
      _STITCH_INFO*			userData;
      SetProgress			fncProgress;
      StitchResult			resultCode;
      static RasterCodecs		codecEngine;
      afp*				dllEngine;
      static void*			heapHandle;

      /// <summary>
      /// Returns the current <see cref="RasterCodecs"/> object.
      /// </summary>
      /// <remarks>
      /// The <see cref="CodecEngine"/> property returns the <see cref="RasterCodecs"/> object that was specified as a parameter in the <see cref="Init"/> method.
      /// </remarks>  
      public static RasterCodecs CodecEngine
      {
         get
         {
            return codecEngine;
         }
      }

      /// <summary>
      /// Returns the last result code returned from a stitch function.
      /// </summary>
      public StitchResult ResultCode
      {
         get
         {
            return resultCode;
         }
      }

      /// <summary>
      /// Not used.
      /// </summary>
      /// <value>This property has no meaning.</value>
      public static void*	 HeapHandle
      {
				get
         {
            return heapHandle;
         }
      }

      void SetResultCode(Int32 a)
      {
         // Maps the engine's integer status to StitchResult. The codes are not the enum values: -2
         // becomes NotEnoughMem (4), and -3 becomes InvalidSize (3).
         switch (a)
         {
					case 0:
						this.resultCode = StitchResult.Success;
						break;

					case -1:
						this.resultCode = StitchResult.Cancel;
						break;

					case -3:
						this.resultCode = StitchResult.InvalidSize;
						break;

					case -2:
						this.resultCode = StitchResult.NotEnoughMem;
						break;

					case -6:
						// A nonzero result in the info block wins and is cast directly. Only a
						// null userData or a zero result makes -6 mean InvalidParam.
						this.resultCode = ((this.userData != null) && (this.userData->result != 0)) ? ((StitchResult)(this.userData->result)) : (StitchResult.InvalidParam);
						break;
					
					default:
						// Unlisted codes go through the same info-block check, otherwise Unknown.
						this.resultCode = ((this.userData != null) && (this.userData->result != 0)) ? ((StitchResult)(this.userData->result)) : (StitchResult.Unknown);
						break;
         }
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="Stitch"/> class.
      /// </summary>
      public Stitch()
      {
				// ResultCode reads Success until the first stitch call sets it.
				resultCode = StitchResult.Success;
				dllEngine = null;
      }

      /// <summary>
      /// End runs on both paths, so engine resources are released whether the object is disposed or
      /// finalized.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            End();
         }
         else
         {
            End();
         }
      }

      /// <summary>
      /// Releases the resources used by the <see cref="Stitch"/> object.
      /// </summary>
      /// <remarks>
      /// The <see cref="Dispose()"/> method releases the resources used by the <see cref="Stitch"/> object. The <see cref="Stitch"/> object calls the <see cref="Stitch.End"/> method to free the stitch engine's resources.\n
      /// </remarks> 
      public void Dispose()
      {
         Dispose(true);
         // Keeps the finalizer from calling End again after an explicit Dispose.
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Release resources allocated outside the common language runtime.
      /// </summary>
      ~Stitch()
      {
          Dispose(false);
      }

      /// <summary>
      /// Initializes <see cref="Stitch"/> with a <see cref="RasterCodecs"/> object for image processing.
      /// </summary>
      /// <param name="codecs">
      /// The PhStitch library will use this object for all image processing.
      /// </param>
      /// <returns>
      /// A value indicating the status of the initialization. It will always return zero (<see cref="StitchResult.Success"/>).
      /// </returns>
      /// <remarks>
      /// The <see cref="Init"/> function initializes the <see cref="Stitch"/> class with a previously created <see cref="RasterCodecs"/> object for image processing.\n
      /// </remarks>  
      public static int Init(RasterCodecs codecs)
      {
         // Static, so one call sets the codecs for every Stitch instance, and a later call
         // replaces them for all.
         codecEngine = codecs;

         heapHandle = null;

         return 0;
      }
   }
}
