/*
 * Serves list, detail, create, edit and delete pages for customer feedback records, all through
 * one Entity Framework context held by the controller. Get actions look a record up by key and
 * answer 404 when none exists. Post actions write only when model binding passed validation, then
 * redirect to Index, which lists every record. ContactAction adds a bound record inside a try
 * block and shows the Error view on any exception. Showresponse hands the full list to its view
 * through ViewBag instead of the model.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using onlineWingStore.Models;

namespace onlineWingStore.Controllers
{
public class CustomerFeedBackController : Controller
{
    /// <summary>
    /// One context per controller instance, shared by every action it serves and released in
    /// Dispose.
    /// </summary>
    private OnlineStoreEntities1 db = new OnlineStoreEntities1();


    //
    // GET: /CustomerFeedBack/

    public ActionResult Index()
    {
        return View(db.CustomerFeedBackTables.ToList());
    }

    //
    // GET: /CustomerFeedBack/Details/5

    public ActionResult Details(int id = 0)
    {
        // When the route has no id, id defaults to 0, so Find usually returns null and the action
        // answers 404.
        CustomerFeedBackTable customerfeedbacktable = db.CustomerFeedBackTables.Find(id);
        if (customerfeedbacktable == null)
        {
            return HttpNotFound();
        }
        return View(customerfeedbacktable);
    }

    //
    // GET: /CustomerFeedBack/Create

    public ActionResult Create()
    {
        return View();
    }

    //
    // POST: /CustomerFeedBack/Create

    [HttpPost]
    public ActionResult Create(CustomerFeedBackTable customerfeedbacktable)
    {
        if (ModelState.IsValid)
        {
            db.CustomerFeedBackTables.Add(customerfeedbacktable);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        return View(customerfeedbacktable);
    }

    //
    // GET: /CustomerFeedBack/Edit/5

    public ActionResult Edit(int id = 0)
    {
        CustomerFeedBackTable customerfeedbacktable = db.CustomerFeedBackTables.Find(id);
        if (customerfeedbacktable == null)
        {
            return HttpNotFound();
        }
        return View(customerfeedbacktable);
    }

    //
    // POST: /CustomerFeedBack/Edit/5

    [HttpPost]
    public ActionResult Edit(CustomerFeedBackTable customerfeedbacktable)
    {
        if (ModelState.IsValid)
        {
            // Marking the detached posted object Modified attaches it and makes SaveChanges update
            // every mapped column with the bound values.
            db.Entry(customerfeedbacktable).State = EntityState.Modified;
            db.SaveChanges();
            return RedirectToAction("Index");
        }
        return View(customerfeedbacktable);
    }

    //
    // GET: /CustomerFeedBack/Delete/5

    public ActionResult Delete(int id = 0)
    {
        CustomerFeedBackTable customerfeedbacktable = db.CustomerFeedBackTables.Find(id);
        if (customerfeedbacktable == null)
        {
            return HttpNotFound();
        }
        return View(customerfeedbacktable);
    }

    //
    // POST: /CustomerFeedBack/Delete/5

    [HttpPost, ActionName("Delete")]
    public ActionResult DeleteConfirmed(int id)
    {
        // The post carries only the key, so the entity is fetched again because Remove needs one
        // the context tracks.
        CustomerFeedBackTable customerfeedbacktable = db.CustomerFeedBackTables.Find(id);
        if (customerfeedbacktable == null)
        {
            return HttpNotFound();
        }
        db.CustomerFeedBackTables.Remove(customerfeedbacktable);
        db.SaveChanges();
        return RedirectToAction("Index");
    }

    protected override void Dispose(bool disposing)
    {
        db.Dispose();
        base.Dispose(disposing);
    }

    //
    // GET: /CustomerFeedBack/Contact/

    public ActionResult Contact()
    {
      
        return View();
    }


    //
    // GET: /CustomerFeedBack/ContactAction/
    public ActionResult ContactAction(CustomerFeedBackTable customerfeedbackobject)
    {
        try
        {
            db.CustomerFeedBackTables.Add(customerfeedbackobject);
            db.SaveChanges();
            return RedirectToAction("Index");
        }
        catch (System.Exception )
        {

            return View("Error");
        }
    }

    public ActionResult Showresponse()
    {
        try
        {
            // The view must cast ViewBag.mydata back to a list, since ViewBag is dynamic.
            ViewBag.mydata = db.CustomerFeedBackTables.ToList();

            return View();
        }
        catch (System.Exception )
        {

             return View("Error");
        }        
    }

}
}
