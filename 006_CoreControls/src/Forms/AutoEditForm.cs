/*
 * An EditForm whose BeforeInitialize runs the base setup and then its own ControlleriAyarla step.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using CoreControls.Controls;
using Core.Model;

namespace CoreControls.Forms
{
    public class AutoEditForm : EditForm
    {
        private System.ComponentModel.IContainer components;

        public AutoEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The local step runs after the base has finished its setup, so it sees the state the base
        /// leaves.
        /// </summary>
        public override void BeforeInitialize()
        {
            base.BeforeInitialize();
            ControlleriAyarla();
        }

        private void ControlleriAyarla()
        {

        }

        /// <summary>
        /// Disposes the container created in InitializeComponent before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
