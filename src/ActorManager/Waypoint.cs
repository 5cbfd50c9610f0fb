/*
 * Stores one stop on a route: a world position, the action to take there (run, walk, wait, play an
 * animation or shoot), and settings for that action. Animation, vehicle speed, siren and driving
 * style are plain get/set storage with defaults. Nothing here checks which settings fit the chosen
 * type, so code reading a waypoint must pick the ones that apply.
 */
using GTA;
using GTA.Math;
using GTA.Native;

namespace ActorManager
{
    class Waypoint
    {
        public enum WaypointType
        {
            Running,
            Walking,
            Wait,
            Animation,
            Shoot
        }

        private Vector3 _position;
        private WaypointType _setWaypointType;

        private string _animLibrary;
        private string _animName;

        public Waypoint(Vector3 position, WaypointType type)
        {
            _position = position;
            _setWaypointType = type;
        }

        public string AnimLibrary
        {
            get { return _animLibrary; }
            set { _animLibrary = value; }
        }

        public string AnimName
        {
            get { return _animName; }
            set { _animName = value; }
        }

        /// <summary>
        /// Replaces the type given to the constructor without touching the position or any other
        /// setting.
        /// </summary>
        public WaypointType GetSetWaypointType
        {
            get { return _setWaypointType; }
            set { _setWaypointType = value; }
        }

        public Vector3 Position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// Defaults to 15 unless a caller sets another speed.
        /// </summary>
        private float _vehSpeed = 15f;
        public float VehicleSpeed
        {
            get { return _vehSpeed; }
            set { _vehSpeed = value; }
        }

        /// <summary>
        /// Defaults to 2000, and no range is enforced here.
        /// </summary>
        private int _animDuration = 2000;
        public int AnimDuration
        {
            get { return _animDuration; }
            set { _animDuration = value; }
        }

        private bool _sirenActive;
        public bool Siren
        {
            get { return _sirenActive; }
            set { _sirenActive = value; }
        }

        private DrivingStyle _vehStyle = DrivingStyle.Normal;
        public DrivingStyle VehicleDrivingStyle
        {
            get { return _vehStyle; }
            set { _vehStyle = value; }
        }

        /// <summary>
        /// Defaults to 0, with no bounds and no check against AnimLibrary or AnimName.
        /// </summary>
        private int _animIndex;
        public int AnimationIndex
        {
            get { return _animIndex; }
            set { _animIndex = value; }
        }
    }
}
