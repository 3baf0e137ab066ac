namespace Lorvolin.Panorama.PhStitch
{
   using System;

   /// <summary>
   /// Progress function delegate.
   /// </summary>
   public delegate int SetProgress(int value);

   /// <summary>
   /// Result codes returned from a <see cref="Stitch"/> method.
   /// </summary>
   /// <remarks>
   /// The <see cref="Stitch.ResultCode"/> property always returns the last result code returned from a stitch function.
   /// </remarks>
   public enum StitchResult
   {
      /// <summary>
      /// Declaration order fixes the numeric values, and SetResultCode casts the engine's stored
      /// result straight to this type, so members must not be reordered or inserted.
      /// </summary>
      Success,
      Cancel,
      InvalidImage,
      InvalidSize,
      NotEnoughMem,
      InvalidParam,
      Unknown
   };

   public enum StitchSize
   {
      Large,
      Medium,
      Small
   };

   public enum StitchStyle
   {
      Horizontal,
      Vertical,
      Degree360,
      Tile
   };

   public enum STITCH_PHASE
   {
      LOADING_IMAGES,
      SET_ORDERING,
      DO_STITCH
   };

   unsafe public struct RECT
   {
      public Int32	left;
      public Int32	top;
      public Int32	right;
      public Int32	bottom;
   }
}
