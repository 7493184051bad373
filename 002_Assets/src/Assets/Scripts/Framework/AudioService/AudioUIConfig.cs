/*
 * Maps each UI audio event to a bank name and an event name through a fixed table built once in
 * the static constructor. The table is sized to the number of AudioEvent members, and both lookups
 * scan it in order, returning the first matching entry, or null when nothing matches.
 */
namespace Assets.Scripts.Framework.AudioService
{
    public static class AudioUIConfig
    {
        private static readonly AudioUIConfig.Data[] Datas;

        private struct Data
        {
            public AudioUIEvent.AudioEvent Ae;
            public string BankName;
            public string EventName;
        }

          static AudioUIConfig()
        {
            // Slots are filled in order by pre-incrementing index from -1. An enum member without
            // an entry leaves a default slot with null names.
            AudioUIConfig.Datas = new AudioUIConfig.Data[System.Enum.GetValues(typeof (AudioUIEvent.AudioEvent)).Length];
            int index = -1;
            // Ae is left at its default, Button1, the enum's first member.
            AudioUIConfig.Datas[++index] = new AudioUIConfig.Data()
            {
                BankName = "Button",
                EventName = "Button_Ding_play"
            };
            AudioUIConfig.Datas[++index] = new AudioUIConfig.Data()
            {
                Ae = AudioUIEvent.AudioEvent.Button2,
                BankName = "Button",
                EventName = "Button_Ding_play"
            };
            AudioUIConfig.Datas[++index] = new AudioUIConfig.Data()
            {
                Ae = AudioUIEvent.AudioEvent.Button3,
                BankName = "Button",
                EventName = "Button_Ding_play"
            };
        }
        public static string GetBankName(AudioUIEvent.AudioEvent audioEvent)
        {
            // First match wins, so default slots whose Ae is Button1 never shadow the real Button1
            // entry.
            for (int index = 0; index < AudioUIConfig.Datas.Length; ++index)
            {
                AudioUIConfig.Data data = AudioUIConfig.Datas[index];
                if (data.Ae == audioEvent)
                    return data.BankName;
            }
            return (string) null;
        }

        public static string GetEventName(AudioUIEvent.AudioEvent audioEvent)
        {
            for (int index = 0; index < AudioUIConfig.Datas.Length; ++index)
            {
                AudioUIConfig.Data data = AudioUIConfig.Datas[index];
                if (data.Ae == audioEvent)
                    return data.EventName;
            }
            return (string) null;
        }
    }
}
