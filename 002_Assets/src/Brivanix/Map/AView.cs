/*
 * Base for the views that turns a pending method struct into an action sent to MapService. It
 * encodes the target once and reuses one stream for the method writes.
 */
using Wup.Jce;
using UnityKit;
using System.IO;

namespace Brivanix.Map
{
    public class AView<T> : AViewObject where T : JceStruct
    {
        protected T viewMethod;

        protected byte[] targetBuffer;
        protected JceOutputStream targetOS;
        protected JceOutputStream methodOS;

        public AView()
            : base()
        {
        }

        /// <summary>
        /// The target type is fixed by the first call, because targetBuffer is cached even when no
        /// method is pending. GetBuffer returns the whole backing array, so the stream positions
        /// give the real lengths. Clearing viewMethod afterwards makes each Set call send only its
        /// own fields.
        /// </summary>
        protected void UpdateUI(UKTargetType type)
        {
            if (targetBuffer == null)
            {
                UKTarget target = new UKTarget();
                target.targetID = new UKInt { val = (int)ObjectId };
                target.targetType = (int)type;

                targetOS = new JceOutputStream(0);
                target.WriteTo(targetOS);
                targetBuffer = targetOS.ms.GetBuffer();
            }

            if (methodOS == null)
            {
                methodOS = new JceOutputStream();
            }

            if (viewMethod == null)
            {
                return;
            }

            methodOS.ms.Seek(0, SeekOrigin.Begin);
            viewMethod.WriteTo(methodOS);

            byte[] methodBuffer = methodOS.ms.GetBuffer();

            MapService.Instance.SendAction(targetBuffer, (int)targetOS.ms.Position, methodBuffer, (int)methodOS.ms.Position);

            viewMethod = null;
        }
    }
}
