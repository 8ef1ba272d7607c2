// Stands in for the in-app purchasing (billing) service, namespace UnityEngine.Purchasing.
// Every purchase answers unpaid (OnPurchaseFailed with PaymentDeclined) unless a test's own call
// has set Billing.PayNextPurchases; then the purchase is recorded as paid and handed to
// ProcessPurchase with a store receipt.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine.Purchasing
{
    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product, string payload);
    }

    public interface IExtensionProvider
    {
    }

    public interface IPurchasingModule
    {
    }

    public enum ProductType
    {
        Consumable
    }

    public enum PurchaseProcessingResult
    {
        Complete,
        Pending
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined
    }

    // No value is needed: this stand-in never fails to initialise.
    public enum InitializationFailureReason
    {
    }

    // The switch of the billing stand-in. Only a test sets it; nothing at start, in a setting or in
    // the environment does.
    public static class Billing
    {
        // When true, every purchase is paid; when false (the default), every purchase is declined.
        public static bool PayNextPurchases;

        // Transaction ids of paid purchases; the game server stand-in checks receipts against it.
        internal static readonly HashSet<string> PaidTransactions = new HashSet<string>();
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        private static readonly StandardPurchasingModule instance = new StandardPurchasingModule();

        public static StandardPurchasingModule Instance()
        {
            return instance;
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> definitions = new List<ProductDefinition>();

        public static ConfigurationBuilder Instance(params IPurchasingModule[] modules)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            definitions.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        // Answers at once: the store lists every added product as available.
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            List<Product> all = new List<Product>();
            foreach (ProductDefinition d in builder.definitions)
            {
                all.Add(new Product(d));
            }
            listener.OnInitialized(new StoreController(listener, new ProductCollection(all)), new ExtensionProvider());
        }
    }

    public class ProductDefinition
    {
        public string id { get; private set; }
        public ProductType type { get; private set; }

        internal ProductDefinition(string id, ProductType type)
        {
            this.id = id;
            this.type = type;
        }
    }

    public class Product
    {
        public ProductDefinition definition { get; private set; }
        public bool availableToPurchase { get; internal set; }
        public string receipt { get; internal set; }
        public string transactionID { get; internal set; }

        public bool hasReceipt
        {
            get { return !string.IsNullOrEmpty(receipt); }
        }

        internal Product(ProductDefinition definition)
        {
            this.definition = definition;
            availableToPurchase = true;
        }
    }

    public class ProductCollection
    {
        private readonly List<Product> all;

        internal ProductCollection(List<Product> all)
        {
            this.all = all;
        }

        // null when no product has that id.
        public Product WithID(string id)
        {
            foreach (Product p in all)
            {
                if (p.definition.id == id)
                {
                    return p;
                }
            }
            return null;
        }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; private set; }

        internal PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }
    }

    internal class ExtensionProvider : IExtensionProvider
    {
    }

    internal class StoreController : IStoreController
    {
        private readonly IStoreListener listener;

        public ProductCollection products { get; private set; }

        internal StoreController(IStoreListener listener, ProductCollection products)
        {
            this.listener = listener;
            this.products = products;
        }

        public void InitiatePurchase(Product product, string payload)
        {
            if (!Billing.PayNextPurchases)
            {
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                return;
            }
            string id = Guid.NewGuid().ToString("N");
            Billing.PaidTransactions.Add(id);
            product.transactionID = id;
            product.receipt = Receipt(product.definition.id, id, payload);
            listener.ProcessPurchase(new PurchaseEventArgs(product));
        }

        // Quotes inside the nested JSON texts come out as \" rather than \u0022.
        private static readonly JsonSerializerOptions plain = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        // The receipt as the game reads it: {"Store", "TransactionID", "Payload"}, where Payload is
        // JSON text {"json", "signature"} and json is JSON text holding developerPayload.
        private static string Receipt(string productId, string transactionId, string payload)
        {
            Dictionary<string, object> purchase = new Dictionary<string, object>();
            purchase["orderId"] = transactionId;
            purchase["productId"] = productId;
            purchase["purchaseTime"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            purchase["purchaseState"] = 0;
            purchase["developerPayload"] = payload ?? "";
            purchase["purchaseToken"] = transactionId;
            string json = JsonSerializer.Serialize(purchase, plain);

            Dictionary<string, object> signed = new Dictionary<string, object>();
            signed["json"] = json;
            signed["signature"] = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(json)));

            Dictionary<string, object> outer = new Dictionary<string, object>();
            outer["Store"] = "GooglePlay";
            outer["TransactionID"] = transactionId;
            outer["Payload"] = JsonSerializer.Serialize(signed, plain);
            return JsonSerializer.Serialize(outer, plain);
        }
    }
}
