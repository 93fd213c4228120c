/*
 * Holds one static set of module controls for the main form and switches which one is visible in
 * its module panel. Init creates the start control and adds it to that panel. InitModules creates
 * the other controls, and Set adds them hidden and fill-docked to the same panel. Show, Select and
 * Hide then swap the visible control, tracked in mShow. Load hands named data groups to each
 * control class's static mData. Save writes them back inside a "Modules" group, through the live
 * controls if InitModules has run, or by passing the loaded groups through unchanged.
 */
namespace PelviRel
{
    using System.Windows.Forms;

    public class Module
    {
        /// <summary>
        /// Set by InitModules and never cleared here. Save reads it to decide whether controls
        /// exist to save from.
        /// </summary>
        private static bool mInitModules = false;
        /// <summary>
        /// The module currently shown, or null. Show and Hide use it so that at most one module is
        /// shown through this class at a time.
        /// </summary>
        private static ControlModule mShow;
        public static ControlInit mInit;
        public static ControlSettingsSet mSettings;
        public static ControlEmployees mEmployees;
        public static ControlCards mCards;
        public static ControlCompanies mCompanies;
        public static ControlEvents mEvents;
        public static ControlOrder mOrder;
        public static ControlMaterial mMaterial;
        public static ControlOrderStatus mOrderStatus;
        public static ControlOrders mOrders;
        public static ControlMaterials mMaterials;
        /// <summary>
        /// InitModules does not create mOrderProduction, mOrderProductionAction or
        /// mOrderProductionMaterial. Get returns them as they stand, which is null if nothing has
        /// assigned them, and Show has no case for them.
        /// </summary>
        public static ControlProductions mOrdersProduction;
        public static ControlProduction mOrderProduction;
        public static ControlProductionAction mOrderProductionAction;
        public static ControlProductionMaterial mOrderProductionMaterial;

        /// <summary>
        /// Returns the control for a name, or null for a null or unknown name. A matched field can
        /// also still be null before InitModules. "Users" resolves to the users control nested in
        /// the settings module, so it needs mSettings created first or the member access throws.
        /// </summary>
        public static ControlModule Get(string name)
        {
            if (name != null)
            {
                if (name == "Init")
                {
                    return mInit;
                }
                if (name == "Settings")
                {
                    return mSettings;
                }
                if (name == "Users")
                {
                    return mSettings.cUsers;
                }
                if (name == "Employees")
                {
                    return mEmployees;
                }
                if (name == "Cards")
                {
                    return mCards;
                }
                if (name == "Companies")
                {
                    return mCompanies;
                }
                if (name == "Events")
                {
                    return mEvents;
                }
                if (name == "Order")
                {
                    return mOrder;
                }
                if (name == "Material")
                {
                    return mMaterial;
                }
                if (name == "OrderStatus")
                {
                    return mOrderStatus;
                }
                if (name == "Orders")
                {
                    return mOrders;
                }
                if (name == "Materials")
                {
                    return mMaterials;
                }
                if (name == "OrderProduction")
                {
                    return mOrderProduction;
                }
                if (name == "OrdersProduction")
                {
                    return mOrdersProduction;
                }
                if (name == "OrderProductionAction")
                {
                    return mOrderProductionAction;
                }
                if (name == "OrderProductionMaterial")
                {
                    return mOrderProductionMaterial;
                }
            }
            return null;
        }

        /// <summary>
        /// Clearing mShow matters. Without it, a later Show of the same module would hit the
        /// equality check and do nothing, leaving it hidden.
        /// </summary>
        public static void Hide()
        {
            if (mShow != null)
            {
                mShow.HideModule();
                mShow = null;
            }
        }

        /// <summary>
        /// The start control is added hidden, like every module. It becomes visible only through
        /// Show("Init"). FormMain.mInstance must already exist.
        /// </summary>
        public static void Init()
        {
            mInit = new ControlInit();
            SetModule(FormMain.mInstance.panelModule, mInit);
        }

        /// <summary>
        /// Creates eleven controls; mInit comes from Init and the three production detail fields
        /// are left alone. Save relies on the flag to call SaveData on each of these, so they must
        /// all be created together.
        /// </summary>
        public static void InitModules()
        {
            mInitModules = true;
            mSettings = new ControlSettingsSet();
            mEmployees = new ControlEmployees();
            mCards = new ControlCards();
            mCompanies = new ControlCompanies();
            mEvents = new ControlEvents();
            mOrder = new ControlOrder();
            mMaterial = new ControlMaterial();
            mOrderStatus = new ControlOrderStatus();
            mOrders = new ControlOrders();
            mMaterials = new ControlMaterials();
            mOrdersProduction = new ControlProductions();
        }

        /// <summary>
        /// Each item's name picks a static slot. Items with unmatched names are ignored, and a
        /// repeated name overwrites the earlier one. The cast throws InvalidCastException if a
        /// matched item is not a DataStreamGroup. Because the slots are static, data can be loaded
        /// before any control exists.
        /// </summary>
        public static void Load(DataStreamGroup group)
        {
            foreach (DataStreamItem item in group.mItems)
            {
                if (item.mName == "Users")
                {
                    ControlUsers.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "Employees")
                {
                    ControlEmployees.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "Cards")
                {
                    ControlCards.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "Companies")
                {
                    ControlCompanies.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "Events")
                {
                    ControlEvents.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "Order")
                {
                    ControlOrder.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "Material")
                {
                    ControlMaterial.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "OrderStatus")
                {
                    ControlOrderStatus.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "Orders")
                {
                    ControlOrders.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "Materials")
                {
                    ControlMaterials.mData = (DataStreamGroup) item;
                }
                else if (item.mName == "OrdersProduction")
                {
                    ControlProductions.mData = (DataStreamGroup) item;
                }
            }
        }

        /// <summary>
        /// Everything written below is nested inside the "Modules" group opened here and closed by
        /// EndGroup at the end. The write order, with Events before Companies, differs from Load's
        /// checks, but Load matches by name, so the order does not affect reading.
        /// </summary>
        public static void Save(DataStream stream)
        {
            stream.AddGroup("Modules");
            // With live controls, each one writes its own data through SaveData. Otherwise the
            // groups captured by Load are written back as they were, skipping those never loaded.
            // This way loaded data survives a save even when the modules were never created.
            if (mInitModules)
            {
                mSettings.cUsers.SaveData(stream);
                mEmployees.SaveData(stream);
                mCards.SaveData(stream);
                mEvents.SaveData(stream);
                mCompanies.SaveData(stream);
                mOrder.SaveData(stream);
                mMaterial.SaveData(stream);
                mOrderStatus.SaveData(stream);
                mOrders.SaveData(stream);
                mMaterials.SaveData(stream);
                mOrdersProduction.SaveData(stream);
            }
            else
            {
                if (ControlUsers.mData != null)
                {
                    stream.AddGroup(ControlUsers.mData);
                }
                if (ControlEmployees.mData != null)
                {
                    stream.AddGroup(ControlEmployees.mData);
                }
                if (ControlCards.mData != null)
                {
                    stream.AddGroup(ControlCards.mData);
                }
                if (ControlEvents.mData != null)
                {
                    stream.AddGroup(ControlEvents.mData);
                }
                if (ControlCompanies.mData != null)
                {
                    stream.AddGroup(ControlCompanies.mData);
                }
                if (ControlOrder.mData != null)
                {
                    stream.AddGroup(ControlOrder.mData);
                }
                if (ControlMaterial.mData != null)
                {
                    stream.AddGroup(ControlMaterial.mData);
                }
                if (ControlOrderStatus.mData != null)
                {
                    stream.AddGroup(ControlOrderStatus.mData);
                }
                if (ControlOrders.mData != null)
                {
                    stream.AddGroup(ControlOrders.mData);
                }
                if (ControlMaterials.mData != null)
                {
                    stream.AddGroup(ControlMaterials.mData);
                }
                if (ControlProductions.mData != null)
                {
                    stream.AddGroup(ControlProductions.mData);
                }
            }
            stream.EndGroup();
        }

        /// <summary>
        /// Modules are stacked fill-docked and hidden in one panel, so showing one is only a matter
        /// of toggling visibility. A null module is skipped, so calling Set before InitModules adds
        /// nothing.
        /// </summary>
        private static void SetModule(Panel panel, ControlModule module)
        {
            if (module != null)
            {
                module.Dock = DockStyle.Fill;
                module.Visible = false;
                panel.Controls.Add(module);
            }
        }

        /// <summary>
        /// Must run after InitModules. mInit is absent here because Init adds it itself.
        /// </summary>
        public static void Set()
        {
            SetModule(FormMain.mInstance.panelModule, mSettings);
            SetModule(FormMain.mInstance.panelModule, mEmployees);
            SetModule(FormMain.mInstance.panelModule, mCards);
            SetModule(FormMain.mInstance.panelModule, mEvents);
            SetModule(FormMain.mInstance.panelModule, mCompanies);
            SetModule(FormMain.mInstance.panelModule, mOrder);
            SetModule(FormMain.mInstance.panelModule, mMaterial);
            SetModule(FormMain.mInstance.panelModule, mOrderStatus);
            SetModule(FormMain.mInstance.panelModule, mOrders);
            SetModule(FormMain.mInstance.panelModule, mMaterials);
            SetModule(FormMain.mInstance.panelModule, mOrdersProduction);
        }

        /// <summary>
        /// Unknown names, including "Users" and the three production detail names, return early and
        /// leave the current module shown.
        /// </summary>
        public static void Show(string name)
        {
            ControlModule module = null;
            if (name == "Init")
            {
                module = mInit;
            }
            else if (name == "Settings")
            {
                module = mSettings;
            }
            else if (name == "Employees")
            {
                module = mEmployees;
            }
            else if (name == "Cards")
            {
                module = mCards;
            }
            else if (name == "Companies")
            {
                module = mCompanies;
            }
            else if (name == "Events")
            {
                module = mEvents;
            }
            else if (name == "Order")
            {
                module = mOrder;
            }
            else if (name == "Material")
            {
                module = mMaterial;
            }
            else if (name == "OrderStatus")
            {
                module = mOrderStatus;
            }
            else if (name == "Orders")
            {
                module = mOrders;
            }
            else if (name == "Materials")
            {
                module = mMaterials;
            }
            else if (name == "OrdersProduction")
            {
                module = mOrdersProduction;
            }
            else
            {
                return;
            }
            // Asking for the module already shown does nothing: no re-show and no refocus.
            // Otherwise the previous module is hidden before the new one is shown and focused. The
            // named control must exist. If mShow is null and the target is also null, nothing
            // happens; if only the target is null, ShowModule is called on null.
            if (mShow != module)
            {
                if (mShow != null)
                {
                    mShow.HideModule();
                }
                mShow = module;
                mShow.ShowModule();
                mShow.Focus();
            }
        }

        /// <summary>
        /// Only "Orders" is handled; any other name returns without showing anything. For "Orders",
        /// the module is shown first, and then the main form's orders button is set to the standard
        /// flat style and passed to SelectButton.
        /// </summary>
        public static void Select(string name)
        {
            Button buttonOrders;
            if (name == "Orders")
            {
                buttonOrders = FormMain.mInstance.buttonOrders;
            }
            else
            {
                return;
            }
            Show(name);
            buttonOrders.FlatStyle = FlatStyle.Standard;
            FormMain.mInstance.SelectButton(buttonOrders);
        }
    }
}
