/*
 * Starts and stops normal and moments recording on RecoderService and checks its answers, which
 * arrive as events caught by a listener. Handlers are registered by method name and removed in
 * finally.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.RecoderService;
using Assets.Scripts.Logic.Declare;
using GameJoyAPI;
using Xunit;

namespace Game.Tests.Recording
{
    public class RecoderServiceTests
    {
        /// <summary>
        /// Each private handler appends its event's result to one list, so the test checks both the
        /// answers and the order they came in.
        /// </summary>
        private class Listener
        {
            public readonly List<long> Answers = new List<long>();

            private void OnStart(EventDeclare.VideoRecord_ByteArg arg) { Answers.Add(arg.result); }
            private void OnEnd(EventDeclare.VideoRecord_LongArg arg) { Answers.Add(arg.result); }
            private void OnCheck(EventDeclare.VideoRecord_CheckCanRecordRsp arg) { Answers.Add(arg.result); }
        }

        [Fact]
        public void RecordingStartsAndStopsAndReportsThatThisMachineCannotRecord()
        {
            RecoderService recorder = Assets.Plugins.Common.Singleton<RecoderService>.GetInstance();
            EventService events = Assets.Plugins.Common.Singleton<EventService>.GetInstance();
            Listener listener = new Listener();
            events.AddEventHandler(EventId.VideoRecord_RspStartMomentsRecord, listener, "OnStart");
            events.AddEventHandler(EventId.VideoRecord_RspEndMomentsRecord, listener, "OnEnd");
            events.AddEventHandler(EventId.VideoRecord_RspCheckCanRecord, listener, "OnCheck");
            try
            {
                recorder.StartRecorder();
                // Starting does not leave the service recording, and moments recording behaves the
                // same below.
                Assert.False(recorder.isRecording);
                recorder.StopRecorder();

                recorder.StartMomentsRecording(null);
                Assert.False(recorder.isRecordingMoments);
                recorder.EndMomentsRecording(null);
                // The cache has room, and the feature check finds no recorder on this machine.
                recorder.CheckCanRecord();
                // In order: moments start answers Fail, moments end answers 0, and the check
                // answers NoAnyFeature.
                Assert.Equal(new long[] { (long)RecordingStartStatus.Fail, 0, (long)RecoderService.CheckResult.NoAnyFeature }, listener.Answers);
            }
            finally
            {
                // Removes the listener in finally so a failed assertion cannot leave it receiving
                // later events.
                events.RemoveEventHandler(listener);
            }
        }
    }
}
