using System;
using SerialportFunction;

namespace LedCommunicationService
{
    /// <summary>
    /// Send progress. Setting FrameCnt or State raises SendStarChange with this object as sender.
    /// </summary>
    public class SendStateInfo
    {
        private int frameCnt;
        private PortStateType state;

        public event EventHandler SendStarChange;

        public int FrameSum { get; set; }
        public bool End { get; set; }
        public string Message = "";

        public int FrameCnt
        {
            get { return frameCnt; }
            set { frameCnt = value; Changed(); }
        }

        public PortStateType State
        {
            get { return state; }
            set { state = value; Changed(); }
        }

        /// <summary>
        /// 0..100. A send ended by the CRC reply (Sum) or finished (SendFinish) counts as 100,
        /// because the UDP path does not move FrameCnt past the last frame.
        /// </summary>
        public int FramePercent
        {
            get
            {
                if ((state & (PortStateType.Sum | PortStateType.SendFinish)) != 0) return 100;
                if (FrameSum <= 0) return 0;
                return Math.Max(0, Math.Min(100, frameCnt * 100 / FrameSum));
            }
        }

        private void Changed()
        {
            EventHandler h = SendStarChange;
            if (h != null) h(this, EventArgs.Empty);
        }

        public SendStateInfo Clone()
        {
            SendStateInfo s = new SendStateInfo();
            s.frameCnt = frameCnt;
            s.state = state;
            s.FrameSum = FrameSum;
            s.End = End;
            s.Message = Message;
            return s;
        }
    }

    /// <summary>
    /// Progress of data generation, shared by reference between the generating thread and the
    /// send dialog. Setting FrameCnt raises LedGenerateStateChange with this object as sender.
    /// </summary>
    public class LedGenerateState
    {
        private int frameCnt;

        public event EventHandler LedGenerateStateChange;

        public SendStateInfo SendState = new SendStateInfo();
        //生成结束, 开始发送
        public bool TheEnd;
        public int FrameSum;

        public int FrameCnt
        {
            get { return frameCnt; }
            set
            {
                frameCnt = value;
                EventHandler h = LedGenerateStateChange;
                if (h != null) h(this, EventArgs.Empty);
            }
        }

        public int FramePercent
        {
            get
            {
                if (FrameSum <= 0) return 0;
                return Math.Max(0, Math.Min(100, frameCnt * 100 / FrameSum));
            }
        }

        public LedGenerateState Clone()
        {
            LedGenerateState g = new LedGenerateState();
            g.frameCnt = frameCnt;
            g.FrameSum = FrameSum;
            g.TheEnd = TheEnd;
            g.SendState = SendState.Clone();
            return g;
        }
    }
}
