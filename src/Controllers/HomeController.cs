/*
 * Serves the home page and a JSON tree for a client-side tree view. GetInstalacionesTreeView
 * returns a fixed flat list of four nodes: one root and three children that point back to it
 * through ParentId. The list is returned as JSON, and GET requests are allowed.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Sample.Models;

namespace Sample.Controllers
{
    public class HomeController : Controller
    {

        /// <summary>
        /// The nodes are built in order. Each child carries its parent's Id in ParentId, so the
        /// client rebuilds the hierarchy from a flat array.
        /// </summary>
        public JsonResult GetInstalacionesTreeView(int idInstalacion)
        {

            List<TreeEntry> entries = new List<TreeEntry>();


                // ParentId is left unset, so it serializes as null and marks this node as the
                // tree's root.
                entries.Add(new TreeEntry()
                {
                    Expanded = true,
                    HasChild = true,
                    Id = 1,
                    IdInstalacion = 1,
                    IsEquipo = false,
                    IsParado = false,
                    IsSubinstalacion = false,
                    Name = @"Padre"
                });

                entries.Add(new TreeEntry()
                {
                    Expanded = true,
                    HasChild = true,
                    Id = 2,
                    IdInstalacion = 1,
                    IsEquipo = true,
                    IsParado = false,
                    IsSubinstalacion = false,
                    Name = @"Activo",
                    ParentId = 1
                });

                // Nodes 3 and 4 differ from node 2 only in Id and in IsParado being true.
                entries.Add(new TreeEntry()
                {
                    Expanded = true,
                    HasChild = true,
                    Id = 3,
                    IdInstalacion = 1,
                    IsEquipo = true,
                    IsParado = true,
                    IsSubinstalacion = false,
                    Name = @"Activo",
                    ParentId = 1
                });

                entries.Add(new TreeEntry()
                {
                    Expanded = true,
                    HasChild = true,
                    Id = 4,
                    IdInstalacion = 1,
                    IsEquipo = true,
                    IsParado = true,
                    IsSubinstalacion = false,
                    Name = @"Activo",
                    ParentId = 1
                });



            // MVC's Json refuses GET requests by default and throws, so AllowGet is needed for a
            // plain GET fetch.
            return Json(entries, JsonRequestBehavior.AllowGet);
        }

        public ActionResult Index()
        {
            return View();
        }
    }
}
