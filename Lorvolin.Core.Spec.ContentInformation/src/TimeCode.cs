/*
 * Represents a media time position or duration as a signed count in one of six units: 90 kHz, 45
 * kHz and 27 MHz ticks, 100 ns intervals, video frames at a rational rate, or audio samples at a
 * sample rate. The To...Unit methods convert between units by dispatching on unitType to static
 * Convert... helpers. Those helpers round the magnitude half up and then restore the sign, so
 * halves round away from zero. Some conversions go through a 90 kHz value as a pivot. Equality,
 * hashing, comparison and the + and - operators all compare or add values after converting both
 * sides to 90 kHz ticks.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public struct TimeCode: IComparable, IComparable<TimeCode>, IEquatable<TimeCode>
    {
        /// <summary>
        /// Count expressed in the unit named by unitType; it is the only field not marked readonly,
        /// and every conversion reads it directly.
        /// </summary>
        public long value;
        public readonly UnitType unitType;
        /// <summary>
        /// Frame rate as the fraction _fps/_fpsScale frames per second (for example 30000/1001);
        /// set only by the frame constructor and zero otherwise.
        /// </summary>
        private readonly uint _fps;
        private readonly uint _fpsScale;
        /// <summary>
        /// Samples per second; set only by the sample constructor and zero otherwise.
        /// </summary>
        private readonly uint _samplePerSecond;

        /// <summary>
        /// Unit90kHz is the first member, so default(TimeCode) is a zero count in 90 kHz ticks.
        /// </summary>
        public enum UnitType { Unit90kHz, Unit45kHz, Unit27MHz, Unit100nsec, UnitFrame, UnitSample };

    #region Constructor
        /// <summary>
        /// Accepts only the four fixed-rate tick units, because frame and sample units need a rate
        /// that this overload cannot take; UnitFrame or UnitSample throws
        /// ContentInformationException.
        /// </summary>
        public TimeCode(long time, UnitType unitType)
        {
            if (unitType != UnitType.Unit90kHz && unitType != UnitType.Unit45kHz &&
                unitType != UnitType.Unit27MHz && unitType != UnitType.Unit100nsec)
            {
                throw new ContentInformationException("Unit type is invalid.", new ArgumentException());
            }
            value = time;
            this.unitType = unitType;
            _fps = 0;
            _fpsScale = 0;
            _samplePerSecond = 0;
        }

        public TimeCode(long frames, uint fps, uint fpsScale)
        {
            value = frames;
            unitType = UnitType.UnitFrame;
            _fps = fps;
            _fpsScale = fpsScale;
            _samplePerSecond = 0;
        }

        public TimeCode(long samples, uint samplePerSecond)
        {
            value = samples;
            unitType = UnitType.UnitSample;
            _fps = 0;
            _fpsScale = 0;
            _samplePerSecond = samplePerSecond;
        }
    #endregion Constructor   

        /// <summary>
        /// Delegates to operator ==, so two values in different units are equal when they round to
        /// the same 90 kHz tick; a null or non-TimeCode argument returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is TimeCode)) return false;
            return this == (TimeCode)obj;
        }
        /// <summary>
        /// Hashes the 90 kHz value, matching how == compares, so values that compare equal across
        /// units also hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return To90kHzUnit().value.GetHashCode();
        }
        /// <summary>
        /// Central conversion used by equality, hashing, ordering and arithmetic; each case yields
        /// a new value in 90 kHz ticks and leaves this instance unchanged.
        /// </summary>
        public TimeCode To90kHzUnit()
        {
            switch (unitType)
            {
                case UnitType.Unit90kHz:
                    return new TimeCode(this.value, UnitType.Unit90kHz);
                case UnitType.Unit45kHz:
                    // One 45 kHz tick is two 90 kHz ticks, so doubling is exact.
                    return new TimeCode(this.value * 2, UnitType.Unit90kHz);
                case UnitType.Unit27MHz:
                    return new TimeCode(Convert27MHzTo90kHz(this.value), UnitType.Unit90kHz);
                case UnitType.Unit100nsec:
                    return new TimeCode(Convert100nsecTo90kHz(this.value), UnitType.Unit90kHz);
                case UnitType.UnitFrame:
                    return new TimeCode(ConvertFrameTo90kHz(this.value, _fps, _fpsScale), UnitType.Unit90kHz);
                case UnitType.UnitSample:
                    return new TimeCode(ConvertSampleTo90kHz(this.value, _samplePerSecond), UnitType.Unit90kHz);
                default:
                    throw new ContentInformationException("UnitType is invalid.", System.Reflection.MethodInfo.GetCurrentMethod());
            }
        }

        public TimeCode To45kHzUnit()
        {
            switch (unitType)
            {
                case UnitType.Unit90kHz:
                    // Halves by arithmetic shift, which truncates toward negative infinity: 3
                    // becomes 1 and -3 becomes -2.
                    return new TimeCode(this.value >> 1, UnitType.Unit45kHz);
                case UnitType.Unit45kHz:
                    return new TimeCode(this.value, UnitType.Unit45kHz);
                case UnitType.Unit27MHz:
                    throw new ContentInformationException("Not implemented.", System.Reflection.MethodInfo.GetCurrentMethod(), new NotImplementedException());
                case UnitType.Unit100nsec:
                    throw new ContentInformationException("Not implemented.", System.Reflection.MethodInfo.GetCurrentMethod(), new NotImplementedException());
                case UnitType.UnitFrame:
                    // Converts frames straight to 45 kHz with the stored rate instead of going
                    // through 90 kHz.
                    return new TimeCode(ConvertFrameTo45kHz(this.value, _fps, _fpsScale), UnitType.Unit45kHz);
                case UnitType.UnitSample:
                    throw new ContentInformationException("Not implemented.", System.Reflection.MethodInfo.GetCurrentMethod(), new NotImplementedException());
                default:
                    throw new ContentInformationException("UnitType is invalid.", System.Reflection.MethodInfo.GetCurrentMethod());
            }
        }

        public TimeCode To27MHzUnit()
        {
            switch (unitType)
            {
                case UnitType.Unit90kHz:
                    return new TimeCode(Convert90kHzTo27MHz(this.value), UnitType.Unit27MHz);
                case UnitType.Unit45kHz:
                    return new TimeCode(Convert90kHzTo27MHz(this.value * 2), UnitType.Unit27MHz);
                case UnitType.Unit27MHz:
                    return new TimeCode(this.value, UnitType.Unit27MHz);
                case UnitType.Unit100nsec:
                    // 100 ns counts scale by 2.7 to 27 MHz ticks; see Convert100nsecTo27MHz.
                    return new TimeCode(Convert100nsecTo27MHz(this.value), UnitType.Unit27MHz);
                case UnitType.UnitFrame:
                    return new TimeCode(ConvertFrameTo27MHz(this.value, _fps, _fpsScale), UnitType.Unit27MHz);
                case UnitType.UnitSample:
                    var time90kHz = ConvertSampleTo90kHz(this.value, _samplePerSecond);
                    return new TimeCode(Convert90kHzTo27MHz(time90kHz), UnitType.Unit27MHz);
                default:
                    throw new ContentInformationException("UnitType is invalid.", System.Reflection.MethodInfo.GetCurrentMethod());
            }
        }
        
        /// <summary>
        /// Every source unit reaches 100 ns through a dedicated helper; a 45 kHz count is doubled
        /// first so the 90 kHz formula applies.
        /// </summary>
        public TimeCode To100nsecUnit()
        {
            switch (unitType)
            {
                case UnitType.Unit90kHz:
                    return new TimeCode(Convert90kHzTo100nsec(this.value), UnitType.Unit100nsec);
                case UnitType.Unit45kHz:
                    return new TimeCode(Convert90kHzTo100nsec(this.value * 2), UnitType.Unit100nsec);
                case UnitType.Unit27MHz:
                    return new TimeCode(Convert27MHzTo100nsec(this.value), UnitType.Unit100nsec);
                case UnitType.Unit100nsec:
                    return new TimeCode(this.value, UnitType.Unit100nsec);
                case UnitType.UnitFrame:
                    return new TimeCode(ConvertFrameTo100nsec(this.value, _fps, _fpsScale), UnitType.Unit100nsec);
                case UnitType.UnitSample:
                    return new TimeCode(ConvertSampleTo100nsec(this.value, _samplePerSecond), UnitType.Unit100nsec);
                default:
                    throw new ContentInformationException("UnitType is invalid.", System.Reflection.MethodInfo.GetCurrentMethod());
            }
        }

        /// <summary>
        /// The fps and fpsScale arguments set the target frame rate, and the result carries that
        /// rate.
        /// </summary>
        public TimeCode ToFrameUnit(uint fps, uint fpsScale)
        {
            switch (unitType)
            {
                case UnitType.Unit90kHz:
                    return new TimeCode(Convert90kHzToFrame(this.value, fps, fpsScale), fps, fpsScale);
                case UnitType.Unit45kHz:
                    return new TimeCode(Convert45kHzToFrame(this.value, fps, fpsScale), fps, fpsScale);
                case UnitType.Unit27MHz:
                    return new TimeCode(Convert27MHzToFrame(this.value, fps, fpsScale), fps, fpsScale);
                case UnitType.Unit100nsec:
                    return new TimeCode(Convert100nsecToFrame(this.value, fps, fpsScale), fps, fpsScale);
                case UnitType.UnitFrame:
                    // Only when the rate changes is the value re-timed through 90 kHz ticks, so
                    // both roundings apply; for example, 30 frames at 30/1 become 90000 ticks and
                    // then 60 frames at 60/1.
                    if(_fps != fps || _fpsScale != fpsScale)
                    {
                        long time90kHz = ConvertFrameTo90kHz(this.value, _fps, _fpsScale);
                        return new TimeCode(Convert90kHzToFrame(time90kHz, fps, fpsScale), fps, fpsScale);
                    }
                    // Same rate: the frame count is copied with no rounding.
                    return new TimeCode(this.value, _fps, _fpsScale);
                case UnitType.UnitSample:
                    {
                        // Samples go through 90 kHz ticks, so the result is rounded twice.
                        var time90kHz = ConvertSampleTo90kHz(this.value, _samplePerSecond);
                        return new TimeCode(Convert90kHzToFrame(time90kHz, fps, fpsScale), fps, fpsScale);
                    }
                default:
                    throw new ContentInformationException("UnitType is invalid.", System.Reflection.MethodInfo.GetCurrentMethod());
            }
        }

        /// <summary>
        /// The target sample rate is given by samplePerSecond, and the result carries that rate.
        /// </summary>
        public TimeCode ToSampleUnit(uint samplePerSecond)
        {
            switch (unitType)
            {
                case UnitType.Unit90kHz:
                    return new TimeCode(Convert90kHzToSample(this.value, samplePerSecond), samplePerSecond);
                case UnitType.Unit45kHz:
                    return new TimeCode(Convert90kHzToSample(this.value * 2, samplePerSecond), samplePerSecond);
                case UnitType.Unit27MHz:
                    // 27 MHz ticks are reduced to 90 kHz first, which rounds to the nearest 300
                    // ticks before the sample conversion.
                    var time90kHz = Convert27MHzTo90kHz(this.value);
                    return new TimeCode(Convert90kHzToSample(time90kHz, samplePerSecond), samplePerSecond);
                case UnitType.Unit100nsec:
                    return new TimeCode(Convert100nsecToSample(this.value, samplePerSecond), samplePerSecond);
                case UnitType.UnitFrame:
                    var time90kHzFrame = ConvertFrameTo90kHz(this.value, _fps, _fpsScale);
                    return new TimeCode(Convert90kHzToSample(time90kHzFrame, samplePerSecond), samplePerSecond);
                case UnitType.UnitSample:
                    // A changed sample rate re-times through 90 kHz; the same rate returns the
                    // count unchanged.
                    if (_samplePerSecond != samplePerSecond)
                    {
                        var time90kHzSample = ConvertSampleTo90kHz(this.value, _samplePerSecond);
                        return new TimeCode(Convert90kHzToSample(time90kHzSample, samplePerSecond), samplePerSecond);
                    }
                    return new TimeCode(this.value, _samplePerSecond);
                default:
                    throw new ContentInformationException("UnitType is invalid.", System.Reflection.MethodInfo.GetCurrentMethod());
            }
        }

        /// <summary>
        /// There are 10,000,000 units of 100 ns and 90000 ticks per second, so the ratio is 9/1000;
        /// for example, 1111 gives (9999 + 500) / 1000 = 10.
        /// </summary>
        public static long Convert100nsecTo90kHz(long time100nsec)
        {
            // Works on the magnitude so that the truncating division below rounds half up; the
            // sign is restored afterward, giving rounding symmetric about zero.
            long ret = (time100nsec < 0 ? -1 * time100nsec : time100nsec);
            ret *= 9;
            
            //round
            ret = (ret + 500) / 1000;
            
            //If Source number is minus, multiply -1
            if (time100nsec < 0)
            {
                ret = -1 * ret;
            }
            return ret;
        }
    
        /// <summary>
        /// Multiplies by 10000/90, that is 10^7/90000; one tick gives (10000 + 45) / 90 = 111.
        /// </summary>
        public static long Convert90kHzTo100nsec(long time90kHz)
        {
            long ret = (time90kHz < 0 ? -1 * time90kHz : time90kHz);
            ret *= 10000;
            
            //round
            ret = (ret + 45) / 90;
            
            //If Source number is minus, multiply -1
            if (time90kHz < 0)
            {
                ret = -1 * ret;
            }
            return ret;
        }

        /// <summary>
        /// One 100 ns unit equals 2.7 ticks at 27 MHz, so the count is multiplied by 27/10; 1 gives
        /// (27 + 5) / 10 = 3.
        /// </summary>
        public static long Convert100nsecTo27MHz(long time100nsec)
        {
            long ret = (time100nsec < 0 ? -1 * time100nsec : time100nsec);
            ret *= 27;

            //round
            ret = (ret + 5) / 10;

            //If Source number is minus, multiply -1
            if (time100nsec < 0)
            {
                ret = -1 * ret;
            }
                
            return ret;

        }

        /// <summary>
        /// Divides by 2.7, written as 20/54; 27 ticks give (540 + 27) / 54 = 10.
        /// </summary>
        public static long Convert27MHzTo100nsec(long time27MHz)
        {
            long ret = (time27MHz < 0 ? -1 * time27MHz : time27MHz);
            ret *= 20 ;
            
            //round
            ret = (ret + 27) / 54;
            
            //If Source number is minus, multiply -1
            if (time27MHz < 0)
            {
                ret = -1 * ret;
            }
            
            return ret;

        }

        public static long Convert90kHzTo27MHz(long time90kHz)
        {
            throw new Lorvolin.Core.CoreException("Not implemented.", new NotImplementedException());
        }

        /// <summary>
        /// 300 ticks at 27 MHz make one 90 kHz tick; 450 gives 600 / 300 = 2, and -450 gives -2
        /// because the negative branch rounds the magnitude.
        /// </summary>
        public static long Convert27MHzTo90kHz(long time27MHz)
        {
            long ret;
            if(time27MHz < 0)
            {
                //round
                ret = (-1 * time27MHz + 150 ) / 300;
                ret = -1 * ret;
            }
            else
            {
                //round
                ret = (time27MHz + 150 ) / 300;
            }

            return ret;

        }

        /// <summary>
        /// frames = t * fps / (fpsScale * 10^7), rounded; one second (10,000,000) at 30000/1001
        /// gives (3e11 + 5,005,000,000) / 10,010,000,000 = 30.
        /// </summary>
        public static long Convert100nsecToFrame(long time100nsec, uint fps, uint fpsScale )
        {
            long ret = (time100nsec < 0 ? -1 * time100nsec : time100nsec) ;
            // The long cast makes the multiplication by 10^7 happen in 64-bit arithmetic.
            var denominator = (long)fpsScale * 10000000;
            // Half the denominator, rounded up, added before dividing, turns truncation into
            // round-half-up.
            var roundNumerator = ((long)(denominator + 1) >> 1);
            ret *= fps;
            
            //round
            ret = (ret + roundNumerator) / denominator;
            
            //If Source number is minus, multiply -1
            if (time100nsec < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }

        /// <summary>
        /// 100 ns = frames * 10^7 * fpsScale / fps, rounded to nearest; fps of zero makes the
        /// integer division throw DivideByZeroException.
        /// </summary>
        public static long ConvertFrameTo100nsec(long frames, uint fps, uint fpsScale)
        {
            long ret = (frames < 0 ? -1 * frames : frames);
            // Half of fps serves as the rounding term for the division by fps below.
            var roundNumerator = ((long)(fps + 1) >> 1);
            ret *= 10000000L * fpsScale;

            //round
            ret = (ret + roundNumerator) / fps;

            //If Source number is minus, multiply -1
            if (frames < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }

        /// <summary>
        /// frames = ticks * fps / (fpsScale * 90000), rounded; 90090 ticks at 30000/1001 give
        /// (2,702,700,000 + 45,045,000) / 90,090,000 = 30.5, which truncates to 30.
        /// </summary>
        public static long Convert90kHzToFrame(long time90kHz, uint fps, uint fpsScale )
        {
            long ret = (time90kHz < 0 ? -1 * time90kHz : time90kHz) ;
            var denominator = fpsScale * 90000;
            var roundNumerator = ((long)(denominator + 1) >> 1);
            ret *= fps;
            
            //round
            ret = (ret +  roundNumerator) / denominator;
            
            //If Source number is minus, multiply -1
            if (time90kHz < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }

        /// <summary>
        /// ticks = frames * 90000 * fpsScale / fps; 30 frames at 30000/1001 give (2,702,700,000 +
        /// 15000) / 30000 = 90090.
        /// </summary>
        public static long ConvertFrameTo90kHz(long frames, uint fps, uint fpsScale) 
        {
            long ret = (frames < 0 ? -1 * frames : frames);
            var roundNumerator = ((long)(fps + 1) >> 1);
            ret *= 90000 * fpsScale;

            //round
            ret = (ret + roundNumerator) / fps;

            //If Source number is minus, multiply -1
            if (frames < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }

        /// <summary>
        /// Same formula as the 90 kHz version with 45000 ticks per second; 45045 ticks at
        /// 30000/1001 give 30 frames.
        /// </summary>
        public static long Convert45kHzToFrame(long time45kHz, uint fps, uint fpsScale)
        {
            long ret = (time45kHz < 0 ? -1 * time45kHz : time45kHz);
            var denominator = fpsScale * 45000;
            var roundNumerator = ((long)(denominator + 1) >> 1);
            ret *= fps;

            //round
            ret = (ret + roundNumerator) / denominator;
            
            //If Source number is minus, multiply -1
            if (time45kHz < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }

        /// <summary>
        /// ticks = frames * 45000 * fpsScale / fps, rounded; 30 frames at 30/1 give 45000.
        /// </summary>
        public static long ConvertFrameTo45kHz(long frames, uint fps, uint fpsScale) 
        {
            long ret = (frames < 0 ? -1 * frames : frames);
            var roundNumerator = ((long)(fps + 1) >> 1);
            ret *= 45000 * fpsScale;

            //round
            ret = (ret + roundNumerator) / fps;

            //If Source number is minus, multiply -1
            if (frames < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }
        
        /// <summary>
        /// Denominator fpsScale * 27,000,000 is formed in long; 27,000,000 ticks at 25/1 give
        /// (675,000,000 + 13,500,000) / 27,000,000 = 25 frames.
        /// </summary>
        public static long Convert27MHzToFrame(long time27MHz, uint fps, uint fpsScale)
        {
            long ret = (time27MHz < 0 ? -1 * time27MHz : time27MHz) ;
            var denominator = (long)fpsScale * 27000000;
            var roundNumerator = (long)(denominator + 1) >> 1;
            ret *= fps;
            
            //round
            ret = (ret + roundNumerator) / denominator;
            
            //If Source number is minus, multiply -1
            if (time27MHz < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }

        /// <summary>
        /// ticks = frames * 27,000,000 * fpsScale / fps, rounded; the L suffix keeps the product in
        /// long; 25 frames at 25/1 give 27,000,000.
        /// </summary>
        public static long ConvertFrameTo27MHz(long frames, uint fps, uint fpsScale)
        {
            long ret = (frames < 0 ? -1 * frames : frames);
            var roundNumerator = ((long)(fps + 1) >> 1);
            ret *= 27000000L * fpsScale;

            //round
            ret = (ret + roundNumerator) / fps;

            //If Source number is minus, multiply -1
            if (frames < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }

        /// <summary>
        /// samples = t * rate / 10^7, rounded; 10,000,000 units at 48000 give 48000 samples.
        /// </summary>
        public static long Convert100nsecToSample(long time100nsec, uint samplePerSecond)
        {
            long ret = ((time100nsec < 0) ? -1 * time100nsec : time100nsec);
            ret *= samplePerSecond;

            //round
            ret = (ret + 5000000) / 10000000;

            //If Source number is minus, multiply -1
            if (time100nsec < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }
        
        /// <summary>
        /// 100 ns = samples * 10^7 / rate; one sample at 48000 gives (10,000,000 + 24000) / 48000 =
        /// 208.
        /// </summary>
        public static long ConvertSampleTo100nsec(long samples, uint samplePerSecond)
        {
            long ret = ((samples < 0) ? -1 * samples : samples);
            ret *= 10000000;

            //round
            ret = (ret + (samplePerSecond >> 1)) / samplePerSecond;

            //If Source number is minus, multiply -1
            if (samples < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }

        /// <summary>
        /// ticks = samples * 90000 / rate; one sample at 48000 gives (90000 + 24000) / 48000 = 2,
        /// and 48000 samples give 90000.
        /// </summary>
        public static long ConvertSampleTo90kHz(long samples, uint samplePerSecond)
        {
            long ret = ((samples < 0) ? -1 * samples : samples);
            ret *= 90000;

            //round
            ret = (ret + (samplePerSecond >> 1)) / samplePerSecond;

            //If Source number is minus, multiply -1
            if (samples < 0)
            {
                ret = -1 * ret;
            }
            return ret;
           
        }

        /// <summary>
        /// samples = ticks * rate / 90000; 90000 ticks at 48000 give (4,320,000,000 + 45000) /
        /// 90000 = 48000.
        /// </summary>
        public static long Convert90kHzToSample(long time90kHz, uint samplePerSecond)
        {
            long ret = ((time90kHz < 0) ? -1 * time90kHz : time90kHz);
            ret *= samplePerSecond;

            //round
            ret = (ret + 45000) / 90000;

            //If Source number is minus, multiply -1
            if (time90kHz < 0)
            {
                ret = -1 * ret;
            }
            return ret;

        }
    
        /// <summary>
        /// Both operands are rounded to 90 kHz before adding, so the sum is always in 90 kHz ticks
        /// whatever the input units.
        /// </summary>
        public static TimeCode operator +(TimeCode time1, TimeCode time2)
        {
            return new TimeCode(time1.To90kHzUnit().value + time2.To90kHzUnit().value, UnitType.Unit90kHz);
        }

        /// <summary>
        /// The difference is in 90 kHz ticks and may be negative; later conversions handle the sign
        /// by rounding the magnitude.
        /// </summary>
        public static TimeCode operator -(TimeCode time1, TimeCode time2)
        {
            return new TimeCode(time1.To90kHzUnit().value - time2.To90kHzUnit().value, UnitType.Unit90kHz);
        }

        /// <summary>
        /// Compares after rounding to 90 kHz, so 299 and 300 ticks at 27 MHz are equal because both
        /// become 1 tick.
        /// </summary>
        public static bool operator ==(TimeCode time1, TimeCode time2)
        {
            return time1.To90kHzUnit().value == time2.To90kHzUnit().value;
        }

        public static bool operator !=(TimeCode time1, TimeCode time2)
        {
            return !(time1 == time2);
        }

        /// <summary>
        /// A null or non-TimeCode argument throws ContentInformationException instead of returning
        /// an ordering.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            if (obj is TimeCode)
            {
                return ((IComparable<TimeCode>)this).CompareTo((TimeCode)obj);
            }

			throw new ContentInformationException("Object is not a TimeCode");
        }
    
        /// <summary>
        /// Orders by 90 kHz value and returns -1, 0 or 1; this matches operator ==, so CompareTo
        /// returns 0 exactly when == holds.
        /// </summary>
        int IComparable<TimeCode>.CompareTo(TimeCode other)
        {
            var timecode90kHz = this.To90kHzUnit();
            var otherTimecode90kHz = other.To90kHzUnit();

            if (timecode90kHz.value > otherTimecode90kHz.value) return 1;
            if (timecode90kHz.value < otherTimecode90kHz.value) return -1;
            return 0;

        }
   
        /// <summary>
        /// Explicit implementation with the same 90 kHz rule as operator ==.
        /// </summary>
        bool IEquatable<TimeCode>.Equals(TimeCode other)
        {
            var timecode90kHz = this.To90kHzUnit();
            var otherTimecode90kHz = other.To90kHzUnit();

            return timecode90kHz.value == otherTimecode90kHz.value;
        }
    }
}
