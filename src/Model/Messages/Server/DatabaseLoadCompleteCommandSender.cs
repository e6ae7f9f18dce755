/*
 * The body of the commands that run when the local database loads or upgrades: the progress form
 * and the map objects read from the database.
 */
using System.Collections.Generic;
using Manager.Entity.Scene.Objects;
using Manager.View;

namespace Manager.Model.Messages.Server
{
    public class DatabaseLoadCompleteCommandSender
    {
        /// <summary>
        /// The progress form's first step.
        /// </summary>
        public const int Progress1 = 1;

        public ProgressForm ProgressForm { get; set; }

        public List<GeoSceneObject> MapObjects { get; set; }
    }
}
