// Stand-in for Android.Widget.SeekBar (Android host, not available here): a progress bar the user drags; a change of Progress is reported to its listener.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public class SeekBar : ProgressBar
    {
        IOnSeekBarChangeListener listener;

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        int progress;

        public SeekBar(Context context) : base(context)
        {
        }

        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr)
        {
        }

        protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Drawable Thumb { get; set; } = new ColorDrawable(Graphics.Color.White);

        public override int Progress
        {
            get => progress;
            set
            {
                progress = Math.Max(0, Math.Min(Max, value));
                listener?.OnProgressChanged(this, progress, false);
                ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, progress, false));
            }
        }

        public void SetOnSeekBarChangeListener(IOnSeekBarChangeListener l)
        {
            listener = l;
        }

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }

            public SeekBar SeekBar { get; }

            public int Progress { get; }

            public bool FromUser { get; }
        }

        public interface IOnSeekBarChangeListener : IJavaObject
        {
            void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser);

            void OnStartTrackingTouch(SeekBar seekBar);

            void OnStopTrackingTouch(SeekBar seekBar);
        }
    }
}
