/*
 * Runs an ASP.NET MVC shoe storefront, with catalog pages, customer records, login and signup,
 * contact feedback and a shopping cart. Catalog lists and account data come from the injected
 * repository. Customer lookups and edits, product searches and cart prices use the Entity
 * Framework context directly. A successful login or signup stores a CustomerTable in
 * Session["key"], and gated actions redirect to Login while that entry is missing. The cart is a
 * List<ProductTable> kept in Session["products"], which AddToCart, DeleteProduct, ViewCart and
 * SuccessOrder read and write, and exceptions caught inside try blocks render the shared Error
 * view.
 */
using onlineWingStore.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace onlineWingStore.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Holds the data source behind the catalog, login, signup, contact and account actions; it
        /// is set once in the constructor.
        /// </summary>
        IHomeRepository repository;

        /// <summary>
        /// A fresh context is created with each controller instance and released in Dispose.
        /// </summary>
        OnlineStoreEntities1 db = new OnlineStoreEntities1();

        /// <summary>
        /// There is no parameterless constructor, so MVC can only build this controller if a
        /// dependency resolver or controller factory supplies an IHomeRepository.
        /// </summary>
        public HomeController(IHomeRepository homeRepository)
        {
            repository = homeRepository;

        }
        /// <summary>
        /// Fills three ViewBag lists for the public landing page. UserMainPage runs the same three
        /// queries but requires a session customer first.
        /// </summary>
        public ActionResult Index()
        {
            try
            {
                ViewBag.mainpagedata1 = repository.indexPageShoesInformationOne();

                ViewBag.mainpagedata2 = repository.indexPageInformationTwo();

                ViewBag.mainpagedata3 = repository.safetyShoesinformation();

                return View();
            }
            catch (Exception)
            {


                return View("Error");
            }
            
        }

        /// <summary>
        /// When the route gives no id, the default 0 is looked up. Find returns null when no row
        /// has that key, which produces a 404.
        /// </summary>
        public ActionResult Details(int id = 0)
        {
            CustomerTable customertable = db.CustomerTables.Find(id);
            if (customertable == null)
            {
                return HttpNotFound();
            }
            return View(customertable);
        }

        public ActionResult Create()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Create(CustomerTable customertable)
        {
            // An invalid model skips the insert and redisplays the form with the values the user
            // typed.
            if (ModelState.IsValid)
            {
                db.CustomerTables.Add(customertable);
                db.SaveChanges();
                return RedirectToAction("Index");
            }

            return View(customertable);
        }

        public ActionResult Edit(int id = 0)
        {
            CustomerTable customertable = db.CustomerTables.Find(id);
            if (customertable == null)
            {
                return HttpNotFound();
            }
            return View(customertable);
        }

        [HttpPost]
        public ActionResult Edit(CustomerTable customertable)
        {
            // The posted record is saved only if a session customer exists and the stored row with
            // the posted CustomerId has that customer's user name; otherwise the browser is sent
            // to Login.
            CustomerTable customer = Session["key"] as CustomerTable;
            if (customer == null || !db.CustomerTables.Any(x => x.CustomerId == customertable.CustomerId && x.UserName == customer.UserName))
                return RedirectToAction("Login");
            if (ModelState.IsValid)
            {
                // Marking the entity Modified writes every mapped column from the posted object,
                // so fields the form did not send are saved with their default values.
                db.Entry(customertable).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            return View(customertable);
        }

        public ActionResult Delete(int id = 0)
        {
            CustomerTable customertable = db.CustomerTables.Find(id);
            if (customertable == null)
            {
                return HttpNotFound();
            }
            return View(customertable);
        }

        /// <summary>
        /// ActionName maps this POST to "Delete", because a second Delete(int id) would have the
        /// same signature as the GET confirmation action.
        /// </summary>
        [HttpPost, ActionName("Delete")]
        public ActionResult DeleteConfirmed(int id)
        {
            CustomerTable customer = Session["key"] as CustomerTable;
            CustomerTable customertable = db.CustomerTables.Find(id);
            if (customertable == null)
            {
                return HttpNotFound();
            }
            // The row is looked up first so a missing id gives a 404 before the ownership check. A
            // user-name mismatch or an empty session redirects to Login instead of deleting.
            if (customer == null || customertable.UserName != customer.UserName)
                return RedirectToAction("Login");
            db.CustomerTables.Remove(customertable);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the context created here; the injected repository is not disposed by
            // this controller.
            db.Dispose();
            base.Dispose(disposing);
        }

        public ActionResult About()
        {
            return View();
        }

        /// <summary>
        /// Needs a CustomerTable in the session before the feedback is handed to the repository.
        /// After saving, it sends the user to the member page, not back to the form.
        /// </summary>
        public ActionResult ContactAction(CustomerFeedBackTable customerFeedBackObject)
        {
            try
            {
                if (Session["key"] as CustomerTable == null)
                    return RedirectToAction("Login");
                repository.addContactInformation(customerFeedBackObject);
                return RedirectToAction("UserMainPage");
            }
            catch (Exception)
            {


                return View("Error");
            }
        }

        public ActionResult Contact()
        {
            try
            {
                // This check accepts any non-null session value, while most other gated actions
                // require the value to be a CustomerTable.
                if (Session["key"] == null)
                {
                    return RedirectToAction("Login");
                }
                return View();
            }
            catch (Exception)
            {

                return View("Error");
            }
        }

        public ActionResult Login()
        {
            return View();
        }

        public ActionResult SignUp()
        {
            return View();
        }

        public ActionResult Detailonep1()
        {
            return View();
        }

        /// <summary>
        /// On success the submitted object, not a record loaded from the database, becomes the
        /// session customer, so later user-name comparisons use the name as it was typed.
        /// </summary>
        public ActionResult LoginAction(CustomerTable customertableObject)
        {
            try
            {
                bool check = repository.checkLoginAction(customertableObject);

                if (check)
                {
                    Session["key"] = customertableObject;
                    return RedirectToAction("UserMainPage");
                }
                else
                    return RedirectToAction("Login");
            }
            catch (Exception)
            {

                return View("Error");
            }
            
            
        }


        public ActionResult SignupAction(CustomerTable CustTableObj)
        {
            try
            {
                // A true result means the user name is already taken, so the user goes back to
                // SignUp and nothing is stored.
                bool check = repository.checkUserNameMethod(CustTableObj);
                if (check)
                    return RedirectToAction("SignUp");
                repository.signupInformation(CustTableObj);
                // The new customer is logged in at once by placing the same object in the session.
                Session["key"] = CustTableObj;
                return RedirectToAction("UserMainPage");
            }
            catch (Exception)
            {

                return View("Error");
            }
            
        }

       
        /// <summary>
        /// Returns true when at least one customer already has the given user name. Any exception
        /// answers false, which reads the same as "name available".
        /// </summary>
        public JsonResult CheckUserName(CustomerTable customerTableObject)
        {
            try
            {
                var check = db.CustomerTables.Where(x => x.UserName == customerTableObject.UserName).ToList();
                if (check.Count != 0)
                    return Json(true, JsonRequestBehavior.AllowGet);
                else
                    return Json(false, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {

                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }
        
        public JsonResult CheckProduct()
        {
            var name = Request["ProductName"];
            try
            {
                // Needs an exact, case-sensitive match on ProductName through Equals. It
                // serializes the first matching product, or null when none matches.
                return Json(db.ProductTables.FirstOrDefault(x => x.ProductName.Equals(name)), JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {

                return Json(null, JsonRequestBehavior.AllowGet);
            }


        }
        
        public ActionResult MyAccount()
        {
            try
            {
                // The session customer is passed to the repository, which decides which account
                // data to return.
                var customer = Session["key"] as CustomerTable;
                if (customer == null)
                {
                    return RedirectToAction("Login");
                }

                ViewBag.mydata = repository.myAccountInformation(customer);
                return View();
            }
            catch (Exception)
            {

                return View("Error");
            }
        }


        public ActionResult AfterLogin()
        {
            if (Session["key"] as CustomerTable == null)
                return RedirectToAction("Login");
            // Any logged-in customer gets the full customer list in ViewBag.mydata.
            ViewBag.mydata = db.CustomerTables.ToList();
            return View();
        }
        

        public ActionResult SportsShoes()
        {
            try
            {

                if (Session["key"] as CustomerTable == null)
                {
                    return RedirectToAction("Login");
                }

                // SportsShoes, SaftyShoes and OtherShoes share one pattern: a session gate, then a
                // single repository list placed in ViewBag.mainpagedata3.
                ViewBag.mainpagedata3 = repository.sportsShoesinformation();

                return View();
            }
            catch (Exception)
            {


                return View("Error");
            }
        }
        
        public ActionResult SaftyShoes()
        {
            try
            {
                if (Session["key"] as CustomerTable == null)
                {
                    return RedirectToAction("Login");
                }

                ViewBag.mainpagedata3 = repository.safetyShoesinformation();

                return View();
            }
            catch (Exception)
            {


                return View("Error");
            }
        }
        
        public ActionResult OtherShoes()
        {
            try
            {

                if (Session["key"] as CustomerTable == null)
                {
                    return RedirectToAction("Login");
                }

                ViewBag.mainpagedata3 = repository.otherShoesinformation();

                return View();
            }
            catch (Exception)
            {


                return View("Error");
            }
        }
        
        public ActionResult Detailtwop2()
        {
            return View();
        }
        
        public ActionResult Detailtwop3()
        {
            return View();
        }
        
        public ActionResult Detailtwop4()
        {
            return View();
        }
        
        public ActionResult Detailone()
        {
            return View();
        }
        
        public ActionResult Detailfour()
        {
            return View();
        }
        
        public ActionResult Detailthree()
        {
            return View();
        }
        
        public ActionResult Detailtwo()
        {
            return View();
        }
        
        public ActionResult UserMainPage()
        {
            try
            {

                if (Session["key"] == null)
                {
                    return RedirectToAction("Login");
                }

                ViewBag.mainpagedata1 = repository.indexPageShoesInformationOne();

                ViewBag.mainpagedata2 = repository.indexPageInformationTwo();

                ViewBag.mainpagedata3 = repository.safetyShoesinformation();

                return View();
            }
            catch (Exception)
            {


                return View("Error");
            }
        }
        
        public ActionResult Terms()
        {
            return View();
        }
        
        public ActionResult Search()
        {

            var name = Request["ProductName"];
            // Finds the first product whose name equals the request value exactly. When nothing
            // matches, the view receives a null model.
            ProductTable searchProduct = db.ProductTables.FirstOrDefault(x => x.ProductName.Equals(name));

                return View(searchProduct);
            
        }
        
        public ActionResult LogoutAction()
        {
            try
            {
                // Clear already drops the user and cart entries. Setting both keys to null
                // afterwards means later lookups of "key" and "products" still read as null.
                Session.Clear();
                Session["products"] = null;
                Session["key"] = null;
                return RedirectToAction("Index");
            }
            catch (Exception)
            {


                return View("Error");
            }
        }
        
        public ActionResult ViewCart()
        {
            try
            {
                // With no cart in the session the user goes back to the member page, so the view
                // is only rendered with a list, even an empty one.
                List<ProductTable> cartItems = Session["products"] as List<ProductTable>;
                if (cartItems == null)
                {
                    return RedirectToAction("UserMainPage");
                }
                ViewBag.mydata = cartItems;
                return View();
            }
            catch (Exception)
            {

                return View("Error");
            }
        }
        
        public ActionResult AddToCart(ProductTable productObject)
        {
            try
            {
                // The first add creates the list. Adding the same product again appends another
                // entry rather than a quantity, so the cart can hold duplicates.
                List<ProductTable> cart = Session["products"] as List<ProductTable>;
                if (cart == null)
                    cart = new List<ProductTable>();

                ProductTable product = new ProductTable();
                product.ProductName = productObject.ProductName;
                // The price is read from the database by ProductId instead of the posted form. If
                // no product has that id, Find returns null, the Price access throws, and the
                // catch shows the Error view.
                product.Price = db.ProductTables.Find(productObject.ProductId).Price;
                product.ProductId = productObject.ProductId;
                cart.Add(product);


                Session["products"] = cart;
                return RedirectToAction("UserMainPage");
            }
            catch (Exception)
            {

                return View("Error");
            }
        }
        
        public ActionResult DeleteProduct(int id)
        {
            try
            {
                // Matches are gathered first and removed in a second loop, because removing from a
                // List while a foreach runs over it throws InvalidOperationException.
                List<ProductTable> delete = new List<ProductTable>();


                List<ProductTable> cart = Session["products"] as List<ProductTable> ?? new List<ProductTable>();

                // Every entry with the given id is removed. For example, a cart with ids [3, 5, 3]
                // and id 3 collects both 3s and leaves [5].
                foreach (ProductTable a in cart)
                {
                    if (a.ProductId.Equals(id))
                    {
                        delete.Add(a);
                    }
                }

                foreach (ProductTable b in delete)
                {
                    cart.Remove(b);
                }


                // Writing the list back also stores an empty list when there was no cart, so
                // ViewCart then shows an empty cart instead of redirecting.
                Session["products"] = cart;


                return RedirectToAction("ViewCart");
            }
            catch (Exception)
            {

                return View("Error");
            }
        }
        
        public ActionResult SuccessOrder()
        {
            try
            {
                List<ProductTable> cart = Session["products"] as List<ProductTable>;

                // Redirects when no cart exists. An existing cart is left in the session when the
                // success view is shown.
                if (cart == null)
                    return RedirectToAction("../Home/UserMainPage");

                return View();
            }
            catch (Exception)
            {

                return View("Error");
            }
        }

    }
}
