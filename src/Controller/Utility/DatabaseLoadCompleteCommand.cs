/*
 * Finishes startup once the database has loaded. It creates gym entries on the UI mediator from
 * the sender's map objects, refreshes the map and updates the progress form. It then starts a
 * background task that fills fort paths for gym-type scene objects and refreshes the level
 * attraction radiuses. A missing sender is allowed and just skips gym creation. A missing UI
 * mediator or object list throws.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Manager.Dependency;
using Manager.Entity.Scene.Objects;
using Manager.Model.Messages.Client;
using Manager.Model.Messages.Server;
using Manager.Services.Geo;
using Manager.Services.Occupation;
using Manager.View.Mediators;
using PureMVC.Interfaces;

namespace Manager.Controller.Utility
{
    /// <summary>
    /// Database load complete
    /// </summary>
    public class DatabaseLoadCompleteCommand : BaseCommand
    {
        protected override void InternalExecute(INotification note)
        {
            var sender = note.Body as DatabaseLoadCompleteCommandSender;

            var uiMediator = MainApplication.FacadeInstance().RetrieveMediator(UIMediator.NAME) as UIMediator;

            if (uiMediator == null)
                throw new Exception("uiMediator is null");

            // Without a sender, no gyms are created and no progress is set, but the map objects
            // are still refreshed.
            if (sender != null)
            {
                var progressForm = sender.ProgressForm;

                if (progressForm != null)
                    progressForm.SetProgress1(DatabaseLoadCompleteCommandSender.Progress1, string.Empty);

                var mapObjects = sender.MapObjects;

                if (mapObjects == null)
                    throw new Exception("mapObjects is null");

                uiMediator.CreateGym(mapObjects);

                // The sender's list is emptied once CreateGym has used it, so a second run with
                // the same sender creates nothing.
                mapObjects.Clear();
            }

            uiMediator.RefreshMapObjects();

            // Progress is set to the same step again after the refresh, here using the sender's
            // current ProgressForm.
            if (sender != null && sender.ProgressForm != null)
                sender.ProgressForm.SetProgress1(DatabaseLoadCompleteCommandSender.Progress1, string.Empty);

            // Fill gym paths and refresh level attraction radiuses in the background
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var geoService = DependencyResolver.Resolve<IGeoService>();

                    // Only objects whose ImageType appears in the mediator's gym type set get
                    // paths.
                    Func<GeoSceneObject, bool> fortGymPokemonImagesTypesFilter =
                        s => GameMediator.SceneObjectType_GetPokemonGym.Contains(s.ImageType);

                    geoService.TryFillFortPaths(fortGymPokemonImagesTypesFilter);

                    // ----------------------------
                    // Refresh level attraction
                    // ----------------------------

                    var occupationService = DependencyResolver.Resolve<IOccupationService>();

                    // Runs after the fort paths are filled, on the same background task. An
                    // exception from either step is logged and ends the task.
                    occupationService.RefreshLevelAttractionRadiuses();
                }
                catch (Exception ex)
                {
                    this.Log(ex);
                }
            });
        }
    }
}
