using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class NewPIDControlParams : CommandSerializationBase
    {
      public byte mHeadingControlDirRudderP;
      public byte mHeadingControlDirRudderI;
      public byte mHeadingControlDirRudderD;
      public byte mHeightControlLiftRudderP;
      public byte mHeightControlLiftRudderI;
      public byte mHeightControlLiftRudderD;
      public byte mSpeedControlThrottleRudderP;
      public byte mSpeedControlThrottleRudderI;
      public byte mSpeedControlThrottleRudderD;
      public byte mStabilityControlDirRudderP;
      public byte mStabilityControlDirRudderI;
      public byte mStabilityControlDirRudderD;
      public byte mStabilityControlLiftRudderP;
      public byte mStabilityControlLiftRudderI;
      public byte mStabilityControlLiftRudderD;
      public byte mStabilityControlAileronRudderP;
      public byte mStabilityControlAileronRudderI;
      public byte mStabilityControlAileronRudderD;
      /// <summary>
      /// The four trailing fields follow the 18 PID bytes, so mCruiseThrotllePosition is the 19th
      /// byte of the block.
      /// </summary>
      public byte mCruiseThrotllePosition;
      public byte mAutomaticTakeOffAngleOfAttack;
      public byte mOffThrottlePosition;
      public byte mTakeOffSpeed;

      public NewPIDControlParams() { }

      public override bool serialization(ref IStream stream) 
      {
          return true; 
      }

      /// <summary>
      /// Reads exactly 22 bytes, and the assignment order must match the sender; swapping two lines
      /// silently exchanges those two parameters.
      /// </summary>
      public override bool deserialization(ref IStream stream)
      {
          mHeadingControlDirRudderP = readByte(ref stream);
          mHeadingControlDirRudderI = readByte(ref stream);
          mHeadingControlDirRudderD = readByte(ref stream);
          mHeightControlLiftRudderP = readByte(ref stream);
          mHeightControlLiftRudderI = readByte(ref stream);
          mHeightControlLiftRudderD = readByte(ref stream);
          mSpeedControlThrottleRudderP = readByte(ref stream);
          mSpeedControlThrottleRudderI = readByte(ref stream);
          mSpeedControlThrottleRudderD = readByte(ref stream);
          mStabilityControlDirRudderP = readByte(ref stream);
          mStabilityControlDirRudderI = readByte(ref stream);
          mStabilityControlDirRudderD = readByte(ref stream);
          mStabilityControlLiftRudderP = readByte(ref stream);
          mStabilityControlLiftRudderI = readByte(ref stream);
          mStabilityControlLiftRudderD = readByte(ref stream);
          mStabilityControlAileronRudderP = readByte(ref stream);
          mStabilityControlAileronRudderI = readByte(ref stream);
          mStabilityControlAileronRudderD = readByte(ref stream);
          mCruiseThrotllePosition = readByte(ref stream);
          mAutomaticTakeOffAngleOfAttack = readByte(ref stream);
          mOffThrottlePosition = readByte(ref stream);
          mTakeOffSpeed = readByte(ref stream);
          return true;
      }

      protected byte readAmountOfRudder(ref IStream stream)
      {
          byte dir = 0;

          short param = 0;
          MySerializationReverse.read(ref stream, ref dir);    // 读方向

          MySerializationReverse.read(ref stream, ref param);
          return dir;
      }

      /// <summary>
      /// Reads one byte through the Reverse helper and returns it; the local starts at 0 and is
      /// returned as the read call leaves it.
      /// </summary>
      protected byte readByte(ref IStream stream)
      {
          byte param = 0;
          MySerializationReverse.read(ref stream, ref param);
          return param;
      }

    }
}
