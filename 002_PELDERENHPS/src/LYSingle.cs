/*
 * Singleton that polls LYDevice on a thread about every 100 ms plus read time, averages the
 * readings and raises PropertyChanged so views refresh. ReadDistanceAvg fills private averages and
 * ReadDistance publishes them to the underscore properties and notifies. StartThread launches
 * QueryThread once, PauseQuery skips reads while the loop keeps sleeping, and ShutDownQueryProcess
 * sets IsCancel so the loop ends after its current pass.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using PELDEREN.General.Annotations;

namespace PELDEREN.HPS
{
    public class LYSingle : System.ComponentModel.INotifyPropertyChanged
    {
        public bool IsCancel { get; set; } = false;

        public bool IsRunning { get; private set; } = false;

        public bool PauseQuery { get; set; } = false;

        float _distance;
        /// <summary>
        /// Setting an equal value raises no event.
        /// </summary>
        public float Distance
        {
            get => _distance;
            set
            {
                if (_distance == value) return;
                _distance = value;
                OnPropertyChanged(nameof(Distance));
            }
        }

        public float _Thicknes { get; set; }
        public float _DisTop { get; set; }
        public float _DisBtm { get; set; }
        private float DisTop = 0;
        private float DisBtm = 0;
        private float Thicknes = 0;
        private float dTSum= 0;
        private float dBSum = 0;
        private float ThicknessSum = 0;

        Thread _backgroudThread;
        LYSingle()
        {

        }

        public void ReadDistanceAvg()
        {
            ThicknessSum = 0;
            dTSum = 0;
            dBSum = 0;
            // Read returns the latest sample without waiting, so several passes may add the same
            // sample and the average then equals it.
            for (int i = 0; i < LYDevice.Instance.Average; i++)
            {
                var T = LYDevice.Instance.Read(0, 0);
                var dT = LYDevice.Instance.Read(0, 1);
                // Bottom distance is thickness plus top distance: T = 0.500 and dT = 12.000 give
                // dB = 12.500.
                var dB = T + dT;
                ThicknessSum += T;
                dTSum += dT;
                dBSum += dB;
            }
            Thicknes = ThicknessSum / LYDevice.Instance.Average;
            DisTop = dTSum / LYDevice.Instance.Average;
            DisBtm = dBSum / LYDevice.Instance.Average;

        }

        public void ReadDistance()
        {
            ReadDistanceAvg();
            // The public values are copied only after averaging ends, so they never show a partial
            // sum.
            _Thicknes = Thicknes;
            _DisTop = DisTop;
            _DisBtm = DisBtm;
            // An empty name tells listeners that every reading has changed.
            OnPropertyChanged(string.Empty);
        }
        #region 启动线程获取数据
        public void StartThread()
        {
            // Both guards stop a second call from starting another loop while one is running or
            // still finishing.
            if (IsRunning)
                return;
            if (_backgroudThread != null && _backgroudThread.IsAlive)
                return;
            // Clearing the flag here lets the loop be started again after ShutDownQueryProcess
            // once the old thread has ended.
            IsCancel = false;
            IsRunning = true;
            _backgroudThread = new Thread(QueryThread);
            // A new Thread is a foreground thread by default, so it keeps the process alive until
            // IsCancel is set.
            _backgroudThread.Start();
        }

        public void ShutDownQueryProcess()
        {
            IsCancel = true;
        }

        public void QueryThread()
        {
            while (!IsCancel)
            {
                if (!PauseQuery)
                {
                    ReadDistance();
                }
                Thread.Sleep(100);
            }
            IsRunning = false;
        }
        #endregion

        /// <summary>
        /// One shared instance; the constructor is private.
        /// </summary>
        public static LYSingle Instance = new LYSingle();

        #region 通知机制
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
